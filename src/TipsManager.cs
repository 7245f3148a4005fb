/*
 * Wraps a native ScriptableObject that owns a native list of TipsData and exposes a native method
 * that picks one entry at random. Reads and writes of the list go straight to the native field at
 * its cached offset. GetRandomTipsData forwards to the native method and wraps the pointer it
 * returns in a TipsData. As in TipsData, the static constructor must first resolve and initialize
 * the class and cache the field and method handles the members use.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Tips.ApplicationBusinessRules
{
  // Namespace: ST.Tips.ApplicationBusinessRules
  public unsafe class TipsManager : UnityEngine.ScriptableObject
  {
    public Il2CppSystem.Collections.Generic.List<ST.Tips.ApplicationBusinessRules.TipsData> tipsDatas { get {
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsManager.NativeFieldInfoPtr_tipsDatas));
      var val_ = *(IntPtr*)ptr;
      // A zero pointer means the native field holds no list, and the getter yields null. Otherwise
      // each read builds a new list wrapper around the same native list, so changes made through
      // any wrapper act on that one list.
      return val_ == IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<ST.Tips.ApplicationBusinessRules.TipsData>(val_);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Stores the native pointer of the given list wrapper into the field through the GC write
      // barrier.
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsManager.NativeFieldInfoPtr_tipsDatas)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_tipsDatas;
    
    // Field
    private static readonly IntPtr NativeMethodInfoPtr_GetRandomTipsData_Public_TipsData_0;
    
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908516, XrefRangeEnd = 908521, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public ST.Tips.ApplicationBusinessRules.TipsData GetRandomTipsData()
    {
      var __this_ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exc = default;
      // Invokes the native method on this object with no argument array; the value returned is a
      // native object pointer, not a managed reference.
      var __result = IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsManager.NativeMethodInfoPtr_GetRandomTipsData_Public_TipsData_0, __this_ptr, null, ref exc);
      // A native exception is reported through exc and surfaces here as a managed throw, before
      // the result is used.
      Il2CppException.RaiseExceptionIfNecessary(exc);
      
      
      // A zero result becomes null, so callers must check for null before using the tip. Any other
      // pointer is wrapped through the IntPtr constructor of TipsData.
      return __result == IntPtr.Zero ? null : new ST.Tips.ApplicationBusinessRules.TipsData(__result);
    }
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    // Constructors
    [Il2CppInterop.Common.Attributes.CallerCount(56)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public TipsManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr))
    {
      IntPtr exc = default;
      // Runs the native constructor on the object the base call has just allocated; the same order
      // applies as in TipsData.
      IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsManager.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static TipsManager()
    {
      Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Tips.ABR.dll", "ST.Tips.ApplicationBusinessRules", "TipsManager");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr);
      TipsManager.NativeFieldInfoPtr_tipsDatas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr, "tipsDatas");
      // Methods are looked up by token against the class handle stored above, so these lines
      // depend on that handle already being set.
      TipsManager.NativeMethodInfoPtr_GetRandomTipsData_Public_TipsData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr, 100663298);
      TipsManager.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsManager>.NativeClassPtr, 100663299);
    }
    
    /// <summary>
    /// Wraps an existing native TipsManager, such as the one the tipsManager getter of TipsSelector
    /// reads.
    /// </summary>
    public TipsManager(IntPtr pointer) : base(pointer)
    {
    }
  }
}

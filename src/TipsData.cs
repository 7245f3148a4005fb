/*
 * Gives managed code typed access to a native ScriptableObject that holds two strings, a tip's
 * title and its sentence. The static constructor resolves the native class, runs its class
 * initializer and caches the field and constructor handles. Every property accessor and
 * constructor below depends on those handles, and C# runs the static constructor before the type
 * is first used.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Tips.ApplicationBusinessRules
{
  // Namespace: ST.Tips.ApplicationBusinessRules
  public unsafe class TipsData : UnityEngine.ScriptableObject
  {
    public string tipsTitle { get {
      // Finds the field by adding its native offset to the object's base address, then reads the
      // string pointer stored there and converts it to a managed string.
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsData.NativeFieldInfoPtr_tipsTitle));
      return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Converts the managed string to a native one and stores it through the GC write barrier, so
      // the collector sees the new reference.
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsData.NativeFieldInfoPtr_tipsTitle)), IL2CPP.ManagedStringToIl2Cpp(value)); } }
    public string tipsSentence { get {
      // Same offset-based read as the title, applied to the sentence field.
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsData.NativeFieldInfoPtr_tipsSentence));
      return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsData.NativeFieldInfoPtr_tipsSentence)), IL2CPP.ManagedStringToIl2Cpp(value)); } }
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_tipsTitle;
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_tipsSentence;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    // Constructors
    [Il2CppInterop.Common.Attributes.CallerCount(56)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public TipsData() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr))
    {
      // The base call has already allocated an uninitialized native object and wrapped it; only
      // then is the native parameterless constructor run on it. Any exception the native side
      // reports is rethrown on the managed side.
      IntPtr exc = default;
      IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsData.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static TipsData()
    {
      // The class handle must be stored and initialized first, because every field and method
      // lookup below takes it as its first argument.
      Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Tips.ABR.dll", "ST.Tips.ApplicationBusinessRules", "TipsData");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr);
      TipsData.NativeFieldInfoPtr_tipsTitle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr, "tipsTitle");
      TipsData.NativeFieldInfoPtr_tipsSentence = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr, "tipsSentence");
      TipsData.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsData>.NativeClassPtr, 100663297);
    }
    
    /// <summary>
    /// Wraps an existing native object without running any native constructor; the getters in
    /// TipsManager and TipsSelector use it to present the pointers they read.
    /// </summary>
    public TipsData(IntPtr pointer) : base(pointer)
    {
    }
  }
}

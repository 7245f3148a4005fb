/*
 * Wraps a native MonoBehaviour that links a TextMeshProUGUI text component with tips. It keeps the
 * text component, a current TipsData and a TipsManager as native fields. ChangeText and Start
 * forward to native methods on this object, and ChangeText also passes the tip it is given. Each
 * getter returns a new wrapper around whatever its native field points to, and each setter writes
 * the pointer through the GC write barrier. As in the other two classes, the static constructor
 * resolves the class and caches every handle before any member can work.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace ST.Tips.ApplicationBusinessRules
{
  // Namespace: ST.Tips.ApplicationBusinessRules
  public unsafe class TipsSelector : UnityEngine.MonoBehaviour
  {
    public TMPro.TextMeshProUGUI textMeshPro { get {
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_textMeshPro));
      var val_ = *(IntPtr*)ptr;
      // A zero pointer becomes null. For example, a component whose text field was never set
      // returns null rather than a wrapper around address zero.
      return val_ == IntPtr.Zero ? null : new TMPro.TextMeshProUGUI(val_);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Writes the native pointer of the given text component into the field through the write
      // barrier.
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_textMeshPro)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
    public ST.Tips.ApplicationBusinessRules.TipsData tipsData { get {
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_tipsData));
      var val_ = *(IntPtr*)ptr;
      // The current tip is read the same way: it is null when the field is empty, and otherwise a
      // new TipsData wrapper around the stored pointer.
      return val_ == IntPtr.Zero ? null : new ST.Tips.ApplicationBusinessRules.TipsData(val_);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_tipsData)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
    public ST.Tips.ApplicationBusinessRules.TipsManager tipsManager { get {
      var ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_tipsManager));
      var val_ = *(IntPtr*)ptr;
      // The manager is read like the other object fields; GetRandomTipsData can be called on the
      // returned wrapper only when it is not null.
      return val_ == IntPtr.Zero ? null : new ST.Tips.ApplicationBusinessRules.TipsManager(val_);
    } set {
      var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(TipsSelector.NativeFieldInfoPtr_tipsManager)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_textMeshPro;
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_tipsData;
    
    // Field
    private static readonly IntPtr NativeFieldInfoPtr_tipsManager;
    
    // Field
    private static readonly IntPtr NativeMethodInfoPtr_ChangeText_Private_Void_TipsData_0;
    
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908521, XrefRangeEnd = 908529, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public void ChangeText(ST.Tips.ApplicationBusinessRules.TipsData tips)
    {
      var __this_ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The native call takes its arguments as an array of pointers. A single slot on the stack
      // holds the tip's native pointer, so the call needs no heap allocation.
      var __params = stackalloc IntPtr [1];
      // Converts the tip wrapper into the native pointer that the native method receives.
      __params[0] = IL2CPP.Il2CppObjectBaseToPtr(tips);
      IntPtr exc = default;
      // Invokes the native method on this object with the one-element argument array; any
      // exception it reports comes back through exc.
      IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsSelector.NativeMethodInfoPtr_ChangeText_Private_Void_TipsData_0, __this_ptr, (void**) __params, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      
    }
    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
    
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908529, XrefRangeEnd = 908543, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public void Start()
    {
      var __this_ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exc = default;
      // Passes null for the argument array because this native method takes no parameters.
      IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsSelector.NativeMethodInfoPtr_Start_Private_Void_0, __this_ptr, null, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      
    }
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    // Constructors
    [Il2CppInterop.Common.Attributes.CallerCount(290)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public TipsSelector() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr))
    {
      // The base call has already allocated and wrapped the native object; the native constructor
      // runs only after that step, and any exception it reports is rethrown.
      IntPtr exc = default;
      IL2CPP.il2cpp_runtime_invoke(ST.Tips.ApplicationBusinessRules.TipsSelector.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    static TipsSelector()
    {
      // The class handle is stored and initialized before the three field lookups and three method
      // lookups that follow, since each one takes the handle as its first argument.
      Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Tips.ABR.dll", "ST.Tips.ApplicationBusinessRules", "TipsSelector");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr);
      TipsSelector.NativeFieldInfoPtr_textMeshPro = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, "textMeshPro");
      TipsSelector.NativeFieldInfoPtr_tipsData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, "tipsData");
      TipsSelector.NativeFieldInfoPtr_tipsManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, "tipsManager");
      TipsSelector.NativeMethodInfoPtr_ChangeText_Private_Void_TipsData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, 100663300);
      TipsSelector.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, 100663301);
      TipsSelector.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Tips.ApplicationBusinessRules.TipsSelector>.NativeClassPtr, 100663302);
    }
    
    /// <summary>
    /// Wraps an existing native TipsSelector without running any native constructor.
    /// </summary>
    public TipsSelector(IntPtr pointer) : base(pointer)
    {
    }
  }
}

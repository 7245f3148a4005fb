// Stand-in for Il2CppInterop's runtime: the calls that the wrappers in src/ make, carried out on the
// IL2CPP runtime stand-in in GameAssembly.cs, in this process's own unmanaged memory.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
  public sealed class CallerCountAttribute : Attribute
  {
    public CallerCountAttribute(int count) { }
  }

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
  public sealed class CachedScanResultsAttribute : Attribute
  {
    public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
    public long MetadataInitTokenRva, MetadataInitFlagRva;
  }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
  public class Il2CppObjectBase
  {
    internal readonly IntPtr Pointer;

    public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }
  }
}

namespace Il2CppInterop.Runtime
{
  public static class Il2CppClassPointerStore<T>
  {
    public static IntPtr NativeClassPtr;
  }

  public class Il2CppException : Exception
  {
    internal Il2CppException(string message) : base(message) { }

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
      if (returnedException != IntPtr.Zero)
        throw new Il2CppException(IL2CPP.Il2CppStringToManaged(GameAssembly.Get(returnedException, "_message")));
    }
  }

  public static unsafe class IL2CPP
  {
    // A native string: the class word, then its length, then its UTF-16 characters.
    static readonly int LengthOffset = IntPtr.Size, CharsOffset = IntPtr.Size + sizeof(int);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    public static string Il2CppStringToManaged(IntPtr il2CppString) =>
      il2CppString == IntPtr.Zero ? null : new string((char*) (il2CppString + CharsOffset), 0, *(int*) (il2CppString + LengthOffset));

    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
      if (str == null) return IntPtr.Zero;
      var native = GameAssembly.New(GameAssembly.String, sizeof(int) + 2 * str.Length);
      *(int*) (native + LengthOffset) = str.Length;
      str.CopyTo(new Span<char>((void*) (native + CharsOffset), str.Length));
      return native;
    }

    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
      GameAssembly.Classes[(assemblyName, namespaze, className)].Pointer;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
      GameAssembly.Handle(GameAssembly.Class(clazz).Offset(fieldName));

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
      GameAssembly.Handle(GameAssembly.Class(clazz).Methods[token]);

    public static uint il2cpp_field_get_offset(IntPtr field) => GameAssembly.Target<uint>(field);

    // The stand-in's classes have no static state to set up.
    public static void il2cpp_runtime_class_init(IntPtr klass) { }

    public static IntPtr il2cpp_object_new(IntPtr klass) => GameAssembly.New(GameAssembly.Class(klass), 0);

    // The stand-in has no collector, so the barrier is a plain store.
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*) targetAddress = gcObj;

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
      try
      {
        return GameAssembly.Target<NativeMethod>(method)(obj, (IntPtr*) param);
      }
      catch (Exception e)
      {
        // A failing native method hands back a native System.Exception that carries its message.
        exc = GameAssembly.New(GameAssembly.Exception, 0);
        GameAssembly.Set(exc, "_message", ManagedStringToIl2Cpp(e.Message));
        return IntPtr.Zero;
      }
    }
  }
}

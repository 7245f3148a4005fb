// Stand-in for the game's IL2CPP runtime (GameAssembly): native classes, objects and strings in this
// process's unmanaged memory, with plain bodies for the native classes that the wrappers look up: TipsData,
// TipsManager and TipsSelector of ST.Tips.ABR.dll, List`1, String and Exception of mscorlib.dll, and
// TextMeshProUGUI of Unity.TextMeshPro.dll. Nothing here collects garbage.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime
{
  internal unsafe delegate IntPtr NativeMethod(IntPtr self, IntPtr* args);

  // A native class: one pointer-sized slot a field, after the class word, and its methods by token.
  internal sealed class NativeClass
  {
    internal readonly IntPtr Pointer;
    internal readonly string[] Fields;
    internal readonly Dictionary<int, NativeMethod> Methods = new Dictionary<int, NativeMethod>();

    internal NativeClass(string[] fields)
    {
      Fields = fields;
      Pointer = GameAssembly.Handle(this);
    }

    internal uint Offset(string field)
    {
      var index = Array.IndexOf(Fields, field);
      return index < 0 ? throw new MissingFieldException(field) : (uint) ((index + 1) * IntPtr.Size);
    }
  }

  internal static unsafe class GameAssembly
  {
    internal static readonly Dictionary<(string, string, string), NativeClass> Classes = new Dictionary<(string, string, string), NativeClass>();
    internal static readonly NativeClass String = Define("mscorlib.dll", "System", "String");
    internal static readonly NativeClass Exception = Define("mscorlib.dll", "System", "Exception", "_message");

    static GameAssembly()
    {
      Define("mscorlib.dll", "System.Collections.Generic", "List`1", "_items", "_size");
      Define("Unity.TextMeshPro.dll", "TMPro", "TextMeshProUGUI", "m_text");
      const string abr = "ST.Tips.ABR.dll", ns = "ST.Tips.ApplicationBusinessRules";
      NativeMethod nothing = (self, args) => IntPtr.Zero;
      Define(abr, ns, "TipsData", "tipsTitle", "tipsSentence").Methods[100663297] = nothing;
      var manager = Define(abr, ns, "TipsManager", "tipsDatas");
      manager.Methods[100663298] = (self, args) => GetRandomTipsData(self);
      manager.Methods[100663299] = nothing;
      var selector = Define(abr, ns, "TipsSelector", "textMeshPro", "tipsData", "tipsManager");
      selector.Methods[100663300] = (self, args) => ChangeText(self, args[0]);
      selector.Methods[100663301] = (self, args) =>
      {
        var tips = GetRandomTipsData(Get(self, "tipsManager"));
        Set(self, "tipsData", tips);
        return ChangeText(self, tips);
      };
      selector.Methods[100663302] = nothing;
    }

    static IntPtr GetRandomTipsData(IntPtr manager)
    {
      var list = Get(manager, "tipsDatas");
      var count = list == IntPtr.Zero ? 0 : Count(list);
      return count == 0 ? IntPtr.Zero : Item(list, Random.Shared.Next(count));
    }

    static IntPtr ChangeText(IntPtr selector, IntPtr tips)
    {
      var text = IL2CPP.Il2CppStringToManaged(Get(tips, "tipsTitle")) + "\n" + IL2CPP.Il2CppStringToManaged(Get(tips, "tipsSentence"));
      Set(Get(selector, "textMeshPro"), "m_text", IL2CPP.ManagedStringToIl2Cpp(text));
      return IntPtr.Zero;
    }

    static NativeClass Define(string assembly, string namespaze, string name, params string[] fields) =>
      Classes[(assembly, namespaze, name)] = new NativeClass(fields);

    internal static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    internal static T Target<T>(IntPtr handle) => (T) GCHandle.FromIntPtr(handle).Target;

    internal static NativeClass Class(IntPtr klass) => Target<NativeClass>(klass);

    // A zeroed block whose first word is the class, then the fields, then extraBytes more.
    internal static IntPtr New(NativeClass klass, int extraBytes)
    {
      var obj = (IntPtr) NativeMemory.AllocZeroed((nuint) ((klass.Fields.Length + 1) * IntPtr.Size + extraBytes));
      *(IntPtr*) obj = klass.Pointer;
      return obj;
    }

    // Native code that reaches through a null object fails, as it does in the game.
    static IntPtr* Slot(IntPtr obj, string field) =>
      obj == IntPtr.Zero ? throw new NullReferenceException() : (IntPtr*) (obj + (int) Class(*(IntPtr*) obj).Offset(field));

    internal static IntPtr Get(IntPtr obj, string field) => *Slot(obj, field);

    internal static void Set(IntPtr obj, string field, IntPtr value) => *Slot(obj, field) = value;

    // A native List`1 keeps its size and a block of item pointers that grows by one on each Add.
    internal static int Count(IntPtr list) => (int) Get(list, "_size");

    static IntPtr Item(IntPtr list, int index) => ((IntPtr*) Get(list, "_items"))[index];

    internal static void Add(IntPtr list, IntPtr item)
    {
      var count = Count(list);
      var items = (IntPtr*) NativeMemory.Realloc((void*) Get(list, "_items"), (nuint) ((count + 1) * IntPtr.Size));
      items[count] = item;
      Set(list, "_items", (IntPtr) items);
      Set(list, "_size", count + 1);
    }
  }
}

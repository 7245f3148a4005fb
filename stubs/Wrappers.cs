// Stand-ins for the generated Unity, TextMeshPro and IL2CPP mscorlib wrappers that src/ builds on, with only
// the members that src/, the tests and the example use; each wraps an object of the runtime in GameAssembly.cs.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
  public class ScriptableObject : Il2CppObjectBase
  {
    public ScriptableObject(IntPtr pointer) : base(pointer) { }
  }

  public class MonoBehaviour : Il2CppObjectBase
  {
    public MonoBehaviour(IntPtr pointer) : base(pointer) { }
  }
}

namespace TMPro
{
  public class TextMeshProUGUI : UnityEngine.MonoBehaviour
  {
    static TextMeshProUGUI()
    {
      Il2CppClassPointerStore<TextMeshProUGUI>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.TextMeshPro.dll", "TMPro", "TextMeshProUGUI");
    }

    public TextMeshProUGUI() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TextMeshProUGUI>.NativeClassPtr)) { }

    public TextMeshProUGUI(IntPtr pointer) : base(pointer) { }

    public string text
    {
      get => IL2CPP.Il2CppStringToManaged(GameAssembly.Get(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), "m_text"));
      // The setter here only stores the native string, unlike TextMeshPro, whose text setter also
      // marks the label for redrawing.
      set => GameAssembly.Set(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), "m_text", IL2CPP.ManagedStringToIl2Cpp(value));
    }
  }
}

namespace Il2CppSystem.Collections.Generic
{
  public class List<T> : Il2CppObjectBase where T : Il2CppObjectBase
  {
    static List()
    {
      Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");
    }

    public List() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr)) { }

    public List(IntPtr pointer) : base(pointer) { }

    public int Count => GameAssembly.Count(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));

    public void Add(T item) => GameAssembly.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), IL2CPP.Il2CppObjectBaseToPtr(item));
  }
}

using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using ST.Tips.ApplicationBusinessRules;
using TMPro;
using Xunit;
using TipsList = Il2CppSystem.Collections.Generic.List<ST.Tips.ApplicationBusinessRules.TipsData>;

public class TipsTests
{
  static TipsData Tip(string title, string sentence) => new TipsData { tipsTitle = title, tipsSentence = sentence };

  static TipsList Tips(params TipsData[] tips)
  {
    var list = new TipsList();
    foreach (var tip in tips) list.Add(tip);
    return list;
  }

  static TipsManager Manager(params TipsData[] tips) => new TipsManager { tipsDatas = Tips(tips) };

  [Fact]
  public void TipKeepsTitleAndSentenceInTheNativeObject()
  {
    var tip = new TipsData();
    // A new native object is zeroed, so an unset string field reads back as null.
    Assert.Null(tip.tipsTitle);
    tip.tipsTitle = "Jump";
    tip.tipsSentence = "Press space to jump.";
    // A second wrapper on the same pointer sees the values, so they live in native memory and not
    // in the wrapper.
    var again = new TipsData(IL2CPP.Il2CppObjectBaseToPtrNotNull(tip));
    Assert.Equal(("Jump", "Press space to jump."), (again.tipsTitle, again.tipsSentence));
  }

  [Fact]
  public void ManagerKeepsItsListOfTips()
  {
    var manager = new TipsManager();
    Assert.Null(manager.tipsDatas);
    manager.tipsDatas = Tips(Tip("Jump", "a"), Tip("Run", "b"));
    Assert.Equal(2, manager.tipsDatas.Count);
  }

  [Fact]
  public void GetRandomTipsDataPicksEachOfTheManagersTipsAndNullWithoutAny()
  {
    var manager = Manager(Tip("Jump", "a"), Tip("Run", "b"));
    // Missing either of two tips in 100 draws has odds of 2 × 0.5^100, so the set holds both
    // titles.
    var titles = Enumerable.Range(0, 100).Select(_ => manager.GetRandomTipsData().tipsTitle).ToHashSet();
    Assert.Equal(new HashSet<string> { "Jump", "Run" }, titles);
    // An empty list and a null list both count as 0 in the native GetRandomTipsData, which then
    // gives null.
    Assert.Null(Manager().GetRandomTipsData());
    Assert.Null(new TipsManager().GetRandomTipsData());
  }

  [Fact]
  public void ChangeTextShowsTheTipOnTheLabel()
  {
    var selector = new TipsSelector { textMeshPro = new TextMeshProUGUI() };
    selector.ChangeText(Tip("Jump", "Press space to jump."));
    Assert.Equal("Jump\nPress space to jump.", selector.textMeshPro.text);
    // A null tip makes native code read through a null object, and the NullReferenceException
    // comes back as Il2CppException.
    Assert.Throws<Il2CppException>(() => selector.ChangeText(null));
    Assert.Throws<Il2CppException>(() => new TipsSelector().ChangeText(Tip("Jump", "a")));
  }

  [Fact]
  public void StartPicksATipKeepsItAndShowsIt()
  {
    var selector = new TipsSelector { textMeshPro = new TextMeshProUGUI(), tipsManager = Manager(Tip("Run", "Hold shift to run.")) };
    selector.Start();
    Assert.Equal("Run", selector.tipsData.tipsTitle);
    Assert.Equal("Run\nHold shift to run.", selector.textMeshPro.text);
    // Without a manager, Start reads its list through a null object and fails the same way.
    Assert.Throws<Il2CppException>(() => new TipsSelector { textMeshPro = new TextMeshProUGUI() }.Start());
  }
}

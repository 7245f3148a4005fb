// The game's part: tips from the arguments, as title and sentence pairs, go into a TipsManager; a TipsSelector
// gets a new label and that manager, and Start runs as Unity runs it on the selector's first frame.
using System;
using ST.Tips.ApplicationBusinessRules;
using TMPro;

var tips = new Il2CppSystem.Collections.Generic.List<TipsData>();
for (var i = 0; i + 1 < args.Length; i += 2)
  tips.Add(new TipsData { tipsTitle = args[i], tipsSentence = args[i + 1] });
var selector = new TipsSelector { textMeshPro = new TextMeshProUGUI(), tipsManager = new TipsManager { tipsDatas = tips } };
selector.Start();
Console.WriteLine(selector.textMeshPro.text);

// The host's part: a label set up as a scene loads one, then switched to each further id.
using Solrilor;
using UnityEngine;
using UnityEngine.UI;

GameObject label = new GameObject("Label");
label.SetActive(false);
Text text = label.AddComponent<Text>();
UGUIGame19LocText loc = label.AddComponent<UGUIGame19LocText>();
loc.locType = System.Enum.Parse<r>(args[0]);
label.SetActive(true);
System.Console.WriteLine(text.text);
for (int i = 1; i < args.Length; i++)
{
    loc.SetLocID(int.Parse(args[i]));
    System.Console.WriteLine(text.text);
}

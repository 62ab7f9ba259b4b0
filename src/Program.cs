// The engine's part: typed lines go to the menu shown.
using System;
using UnityEngine.UI;

var main = new mainmenu();
// The option menu links back to the main menu; fullscreen starts on, and the dropdown starts at 0.
var option = new optionmenu { mainmenu = main, t1 = new Toggle { isOn = true }, d1 = new Dropdown() };
main.optionmenu = option;
main.gameObject.SetActive(true);

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    // Menu commands count only while the main menu is active, and the second word is a button
    // index.
    if (main.gameObject.activeSelf && words[0] == "menu")
    {
        main.OnClickMenuButton(int.Parse(words[1]));
    }
    else if (option.gameObject.activeSelf)
    {
        // Option commands act only while that menu is active, and unknown words are ignored.
        switch (words[0])
        {
            case "resolution":
                option.d1.value = int.Parse(words[1]);
                option.setd1();
                break;
            case "fullscreen":
                option.t1.isOn = words[1] == "on";
                option.sett1();
                break;
            case "apply":
                option.apply();
                break;
            case "back":
                option.backspace();
                break;
        }
    }
    // After each line, the program reports the active menu, judged by the main menu's flag alone.
    Console.WriteLine(main.gameObject.activeSelf ? "main menu" : "option menu");
}

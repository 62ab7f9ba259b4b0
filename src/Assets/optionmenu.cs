/*
 * Keeps a pending resolution and fullscreen choice that is rebuilt from the dropdown and toggle
 * whenever the menu is enabled. UI callbacks update it, apply sends it to the screen, and
 * backspace returns to the main menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class optionmenu : MonoBehaviour
{
    public mainmenu mainmenu;
    public Toggle t1;//Checkbox of Fullscreen
    public Dropdown d1;//Dropdown of resolution
    public Setting setting; // 설정할 값을 저장

    private void OnEnable()
    {
        // These defaults are overwritten at once by setd1 and sett1, so the controls' current
        // state wins.
        setting = new Setting(1920, 1080, true);
        setd1();
        sett1();
    }

    public void Start()
    {
    }

    public void setd1() // 드랍다운에서 해상도를 바꿀 경우 실행
    {
        // A dropdown index outside 0 to 2 leaves the previous width and height unchanged.
        switch (d1.value)
        {
            case 0:
                setting.w = 1920;
                setting.h = 1080;
                break;

            case 1:
                setting.w = 1600;
                setting.h = 900;
                break;

            case 2:
                setting.w = 1270;
                setting.h = 970;
                break;
        }
    }

    public void sett1() // 토글에서 풀스크린을 바꿀 경우 실행
    {
        if(t1.isOn)
        {
            setting.full = true;
        }

        else
        {
            setting.full = false;
        }

    }

    public void backspace() // 되돌리기 버튼 누를경우 실행
    {
        this.gameObject.SetActive(false);
        mainmenu.gameObject.SetActive(true);
    }

    public void apply()
    {
        // Nothing changes on screen until this runs, so leaving through backspace without it
        // discards the choice.
        Screen.SetResolution(setting.w, setting.h, setting.full);
    }
}

public struct Setting
{
    public Setting(int w, int h, bool full)
    {
        this.w = w;
        this.h = h;
        this.full = full;
    }
    public int w, h;
    public bool full;
    
}

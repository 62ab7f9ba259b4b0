/*
 * Handles main menu buttons by index. Only the option button does more than log: it swaps this
 * menu for the option menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class mainmenu : MonoBehaviour
{
    public optionmenu optionmenu;

    //0 : Start Game, 1 : Option, 2 : Exit
    public void OnClickMenuButton(int n)
    {
        switch(n)
        {
            case 0:
                Debug.Log("Start Game!");
                break;
            case 1:
                Debug.Log("Option");

                // Showing the option menu first runs its OnEnable, which rebuilds the pending
                // setting from its controls.
                optionmenu.gameObject.SetActive(true);
                this.gameObject.SetActive(false);
                break;
            case 2:
                Debug.Log("Exit");
                break;
        }
    }
}

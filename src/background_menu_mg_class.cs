/*
 * On start, clears the flag for a minigame run from the minigame menu and hides the user controls
 * through the global manager.
 */
using UnityEngine;

#pragma warning disable 108, 114

public class background_menu_mg_class : MonoBehaviour
{
    private ManagerGlobaLFunc PMClobalFunc;

    void Start()
    {
        PMClobalFunc = ManagerGlobaLFunc.Instance;

        UserDefinedClass.F_minigame_run_from_mg_menu = false;
        PMClobalFunc.ShowUserControls(false);
    }
    void Update() 
    {
    }

}

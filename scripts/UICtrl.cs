/*
 * Connects the Start and Exit buttons under "UI Root" in Awake. Start toggles the static
 * ctrl.CanRemove, which switches ctrl between keyboard walking and its ride mode.
 */
using UnityEngine;

public class UICtrl : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void Awake()
    {
        // With CanRemove true, ctrl ignores the keys and applies only its MoveVector, so keyboard
        // walking stays off until Start is clicked.
        ctrl.CanRemove = true;
        GameObject StartButton = GameObject.Find("UI Root/StartBtn");
        UIEventListener.Get(StartButton).onClick = StartButtonClick;

        GameObject ExitButton = GameObject.Find("UI Root/ExitBtn");
        UIEventListener.Get(ExitButton).onClick = ExitButtonClick;



    }

    void StartButtonClick(GameObject button)
    {
        UILabel label = button.GetComponentInChildren<UILabel>();
        // The label text serves as the state: clicking "Start" hands movement to the keys and
        // relabels the button "Stop", and any other text reverses this.
        if (label.text == "Start")
        {
            ctrl.CanRemove = false;

            label.text = "Stop";
        }
        else
        {
            ctrl.CanRemove = true;
            label.text = "Start";
        }
    }

    void ExitButtonClick(GameObject button)
    {

        // Quit does nothing when run inside the Unity editor.
        Application.Quit();
    }



}

// Plays Unity's part for the game's first screen, login: builds the screen's GameController with
// its fields, types the user name and password given as the two arguments, clicks login and plays
// frames for a little over 2 s.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.LoadScene("login");
var screen = new GameObject("GameController").AddComponent<GameController>();
screen.username = new GameObject("username").AddComponent<InputField>();
screen.password = new GameObject("password").AddComponent<InputField>();
screen.tishi = new GameObject("tishi").AddComponent<Text>();
screen.tishi.gameObject.SetActive(false);

screen.username.text = args.Length > 0 ? args[0] : "";
screen.password.text = args.Length > 1 ? args[1] : "";
screen.gameObject.SendMessage("Onloginclick");
if (SceneManager.GetActiveScene().name != "login")
{
    Console.WriteLine("loaded scene: " + SceneManager.GetActiveScene().name);
    return;
}
Console.WriteLine("shown: " + screen.tishi.text);
for (int frame = 0; frame < 110; frame++)
    Host.Frame(0.02f);
Console.WriteLine(screen.tishi.gameObject.activeSelf ? "still shown after 2.2 s" : "hidden again after 2 s");

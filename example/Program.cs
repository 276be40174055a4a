// Plays the Unity player's part: builds the scene, sends Start once, then runs one frame
// (FixedUpdate, then Update) for each event line read from standard input.
using System;
using System.Globalization;
using UnityEngine;

// Builds four objects with one script each; every Send reaches them in scene order: camera, spin,
// move, quit. Each input line applies at most one event, then runs a frame and prints the three
// transforms. A failing event is printed, and the frame still runs. The loop ends at the end of
// input, or after quitting is raised.
GameObject cameraObject = new GameObject();
// Kept so that seat events, which take an argument, can be called directly.
MainCamera mainCamera = cameraObject.AddComponent<MainCamera>();
GameObject spinObject = new GameObject();
spinObject.AddComponent<SpinObj>();
GameObject moveObject = new GameObject();
moveObject.AddComponent<move>();
GameObject quitObject = new GameObject();
quitObject.AddComponent<Quit>();
GameObject[] scene = { cameraObject, spinObject, moveObject, quitObject };

bool quit = false;
// The loop tests this flag before each read, so a quit raised during a frame ends it before the
// next line is read.
Application.quitting += () => quit = true;
Send("Start");

string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.Length > 0 ? words[0] : "")
        {
            case "":
                break;
            case "theater1":
                mainCamera.theater1(words[1]);
                break;
            case "theater2":
                mainCamera.theater2(words[1]);
                break;
            case "theater3":
                mainCamera.theater3(words[1]);
                break;
            case "theater8":
                mainCamera.theater8(words[1]);
                break;
            case "gyro":
                // The rate is stored even while the gyroscope is off; it reads zero until the
                // gyroscope is enabled.
                Input.gyro.rotationRateUnbiased = new Vector3(Number(words[1]), Number(words[2]), Number(words[3]));
                break;
            case "escape":
                Input.keysDown.Add(KeyCode.Escape);
                break;
            default:
                throw new ArgumentException("unknown event: " + line);
        }
    }
    catch (Exception e)
    {
        // Logged as the player logs an exception from a script; the frames go on.
        Console.WriteLine(e.GetType().Name + ": " + e.Message.Replace(Environment.NewLine, " "));
    }
    Send("FixedUpdate");
    Send("Update");
    // Cleared after Update so that Escape counts in one frame only.
    Input.keysDown.Clear();
    Console.WriteLine("camera " + cameraObject.transform.position + "  spin " + spinObject.transform.rotation + "  move " + moveObject.transform.position);
}
if (quit)
{
    Console.WriteLine("The app quit.");
}

void Send(string message)
{
    foreach (GameObject gameObject in scene)
    {
        gameObject.SendMessage(message);
    }
}

float Number(string text)
{
    return float.Parse(text, CultureInfo.InvariantCulture);
}

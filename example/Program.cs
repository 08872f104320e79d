using System;
using UnityEngine;

// The console start: it does the host's part of the engine. It opens scene 0, prints the screen and
// then runs typed commands until the end of input, quit or Application.Quit.
Scenes.Register();
Engine.LoadScene(0);
Engine.Frame();
Console.Write(Host.Screen());
string line;
while ((line = Console.ReadLine()) != null && Host.Execute(line))
{
    Console.Write(Host.Screen());
}

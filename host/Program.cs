// The start: makes the scene, then runs one line of typed input at a time until the input ends.
using System;

var scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
    Console.Write(scene.Run(line));

using System;
using UnityEngine;

// Starts Color Balls as the Unity player would: loads Anamenu and takes one command a line.
Oynatici.Baslat();
Console.WriteLine(Oynatici.Komutlar);
string satir;
while (!Host.QuitRequested && (satir = Console.ReadLine()) != null && satir.Trim() != "quit")
{
    Oynatici.Komut(satir);
}

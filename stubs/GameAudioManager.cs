// Stand-in for the audio device.
using System;

public class GameAudioManager
{
    public static readonly GameAudioManager Instance = new GameAudioManager();

    public void PlaySound(string name, bool loop) { Console.WriteLine("sound: " + name); }
}

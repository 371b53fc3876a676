// Stand-in for the device's native sample player (the AndroidNativeAudio plugin over Android's
// SoundPool): it keeps which file each sample id was loaded from, and a play of a loaded id goes to
// Record with that file's name. No sound is made; an id unloaded, or never loaded, plays nothing.
using System;
using System.Collections.Generic;

public static class AndroidNativeAudio
{
    private static readonly Dictionary<int, string> samples = new Dictionary<int, string>();
    private static int lastSample;
    private static int lastStream;

    public static void makePool(int maxStreams)
    {
        Record.Add("pool made: " + maxStreams + " streams");
    }

    public static int load(string file, bool usePersistentDataPath = false, Action<int> callback = null)
    {
        lastSample++;
        samples[lastSample] = file;
        Record.Add("sample loaded: " + file + " as " + lastSample);
        callback?.Invoke(lastSample);
        return lastSample;
    }

    // Gives the stream id, or 0 where nothing plays.
    public static int play(int fileID, float leftVolume = 1f, float rightVolume = -1f, int priority = 1, int loop = 0, float rate = 1f)
    {
        if (!samples.TryGetValue(fileID, out string file))
        {
            return 0;
        }
        lastStream++;
        Record.Add("sample played: " + file);
        return lastStream;
    }

    public static void unload(int fileID)
    {
        if (samples.Remove(fileID, out string file))
        {
            Record.Add("sample unloaded: " + file);
        }
    }

    public static void releasePool()
    {
        samples.Clear();
        Record.Add("pool released");
    }
}

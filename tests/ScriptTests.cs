/*
 * Tests drive both scripts through the engine stub: the audio script's scrollbar and mixer values
 * start at fixed defaults and come back after a level is saved, and repeated spawning reaches the
 * last prefab.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void SoundLevelIsStoredOnceThenRestored()
    {
        AudioController audio = new() { soundGroupName = "Voice", scrollbar = new(), audioMixer = new() };
        audio.Start();
        Assert.Equal((0.8f, 0f), (audio.scrollbar.value, audio.audioMixer["Voice"]));
        audio.scrollbar.value = 0.25f;
        audio.SetSoundLevel();
        // Zeroing the scrollbar shows that the next Start restores the saved 0.25 rather than
        // keeping what was left.
        audio.scrollbar.value = 0;
        audio.Start();
        Assert.Equal((0.25f, -55f), (audio.scrollbar.value, audio.audioMixer["Voice"]));
    }

    [Fact]
    public void RandomLoaderCanSpawnTheLastPrefab()
    {
        RandomLoader loader = new() { objToSpawn = new[] { new GameObject(), new GameObject { name = "Sphere" } } };
        for (int i = 0; i < 100; i++)
        {
            loader.LoadRandomObj();
        }
        Assert.Contains(loader.transform, spawned => spawned.name == "Sphere");
    }
}

// Does the engine's part for the two scripts.
using System.Reflection;
using UnityEngine;

// Runs both scripts from command-line arguments: audio starts, stores a parsed scrollbar level and
// starts again; the loader's non-public Awake is invoked by reflection, and the first spawned name
// is printed.
AudioController audio = new() { soundGroupName = args[0], scrollbar = new(), audioMixer = new() };
audio.Start();
audio.scrollbar.value = float.Parse(args[1]);
audio.SetSoundLevel();
audio.Start();
RandomLoader loader = new() { objToSpawn = System.Array.ConvertAll(args[2..], name => new GameObject { name = name }) };
typeof(RandomLoader).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loader, null);
System.Console.WriteLine("Spawned " + loader.transform[0].name);

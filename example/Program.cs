// The start: example [--photo FILE] [--second-player] [--name NAME] [--no-share] ACTION|FRAMES ...
// Runs the scene, doing each action between frames, and prints frame by frame only what changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Native call polled once per PrintChanges; its result is compared with the last one reported,
    /// so each new percentage prints once.
    /// </summary>
    [DllImport("EddisonLib")]
    static extern int NyrlaGetPercentageUploadComplete();

    /// <summary>
    /// Last state text reported for each animation state; a state seen for the first time counts as
    /// "stopped, speed 1", so it prints only if it differs from that.
    /// </summary>
    static readonly Dictionary<AnimationState, string> s_clips = new Dictionary<AnimationState, string>();
    /// <summary>
    /// Playback time of each source at the last check, or positive infinity when it was not
    /// playing, so that any play seen after a silence counts as a start.
    /// </summary>
    static readonly Dictionary<AudioSource, float> s_sounds = new Dictionary<AudioSource, float>();
    /// <summary>
    /// Starts at 0, so nothing prints until the native side reports another value.
    /// </summary>
    static int s_percentage;

    static void Main(string[] args)
    {
        string photo = null, userName = "Player";
        bool secondPlayer = false, mayShare = true;
        List<string> actions = new List<string>();
        // --photo and --name take the following argument as their value by advancing i past it.
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--photo": photo = args[++i]; break;
                case "--second-player": secondPlayer = true; break;
                case "--name": userName = args[++i]; break;
                case "--no-share": mayShare = false; break;
                // Everything else, frame counts included, is kept in order and run after the scene
                // is built.
                default: actions.Add(args[i]); break;
            }
        }

        Scene scene = new Scene(photo, secondPlayer, userName, mayShare);
        // Prints what Awake and Start already set, under frame 0, before any frame runs.
        PrintChanges(scene);
        foreach (string action in actions)
        {
            // A number runs that many frames and prints after each one; 0 or a negative number
            // runs none.
            if (int.TryParse(action, out int frames))
            {
                for (int i = 0; i < frames; i++)
                {
                    scene.Frame();
                    PrintChanges(scene);
                }
                continue;
            }
            // The action is logged with the current frame, but its effects print after the next
            // Frame, under the next number: "capture" at frame 5 shows its changes as frame 6.
            Console.WriteLine($"frame {scene.m_frame}: {action}");
            scene.Do(action);
            if (action == "stop")
            {
                // All() is true when there are no YUV textures.
                Console.WriteLine($"frame {scene.m_frame}: Screen gone: {GameObject.Find("Screen") == null}; "
                    + $"camera renders {scene.m_camera.renderingPath}; "
                    + $"YUV textures released: {scene.m_wmvLib.m_yuvTextures.All(t => !t.IsCreated())}");
            }
        }
        // Sends OnDestroy to every object before the scene is emptied.
        Scene.Quit();
    }

    static void PrintChanges(Scene scene)
    {
        foreach (Animation animation in UnityEngine.Object.FindObjectsOfType<Animation>())
        {
            foreach (AnimationState state in animation)
            {
                // For example, a clip playing backwards reads "started, speed -1".
                string now = (animation.IsPlaying(state.name) ? "started" : "stopped") + ", speed " + state.speed;
                s_clips.TryGetValue(state, out string before);
                if (now != (before ?? "stopped, speed 1"))
                {
                    Console.WriteLine($"frame {scene.m_frame}: {animation.gameObject.name} {state.name} {now}");
                }
                s_clips[state] = now;
            }
        }
        foreach (AudioSource source in UnityEngine.Object.FindObjectsOfType<AudioSource>())
        {
            // A sound started when it plays from an earlier time than it did at the last frame.
            float before = s_sounds.GetValueOrDefault(source, float.PositiveInfinity);
            // For example, a source at 0.5 s last frame that was restarted reads about 0.033 s
            // now, which is smaller, so it prints as a new sound.
            if (source.isPlaying && source.time < before)
            {
                Console.WriteLine($"frame {scene.m_frame}: sound {source.gameObject.name}");
            }
            s_sounds[source] = source.isPlaying ? source.time : float.PositiveInfinity;
        }
        int percentage = NyrlaGetPercentageUploadComplete();
        if (percentage != s_percentage)
        {
            Console.WriteLine($"frame {scene.m_frame}: upload {percentage}%");
            if (percentage == 100)
            {
                // The folder is NYRLA_ROOT, or "nyrla" under the working directory, then
                // Test_Category; the file printed is the greatest path in sort order, and Max
                // throws if the folder is empty.
                string folder = Path.Combine(Environment.GetEnvironmentVariable("NYRLA_ROOT") ?? "nyrla", "Test_Category");
                Console.WriteLine($"frame {scene.m_frame}: uploaded {Path.GetFullPath(Directory.GetFiles(folder).Max())}");
            }
            s_percentage = percentage;
        }
    }
}

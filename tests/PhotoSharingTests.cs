/*
 * Tests saving a photo. Each test writes a 640 by 480 PNG to a temporary file, builds a scene from
 * it, and snapshots the upload folder. Files that appear after the snapshot are the uploads. Their
 * names and decoded centre colour are checked, along with what a cancel or a second save leaves
 * behind.
 */
using System;
using System.IO;
using System.Linq;
using SkiaSharp;
using Xunit;

// The scene, the native library and the engine's clock are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PhotoSharingTests : IDisposable
{
    /// <summary>
    /// Uploads land in Test_Category under the folder named by the NYRLA_ROOT variable, or under a
    /// relative nyrla folder when it is unset.
    /// </summary>
    static readonly string s_folder = Path.Combine(Environment.GetEnvironmentVariable("NYRLA_ROOT") ?? "nyrla", "Test_Category");
    readonly string m_photo = Path.GetTempFileName();
    string[] m_before = new string[0];

    // A photo of plain colour, or of noise, whose JPEG takes many chunks to upload.
    Scene SceneWithPhoto(bool noise, bool secondPlayer)
    {
        // A fixed seed makes the noise, and so the JPEG's size and chunk count, the same on every
        // run.
        Random random = new Random(1);
        using (SKBitmap bitmap = new SKBitmap(640, 480))
        {
            // A random uint colour also sets the alpha byte, so noisy pixels vary in transparency
            // as well as in colour.
            for (int y = 0; y < 480; y++)
                for (int x = 0; x < 640; x++)
                    bitmap.SetPixel(x, y, noise ? new SKColor((uint)random.Next()) : new SKColor(200, 40, 40));
            File.WriteAllBytes(m_photo, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
        }
        Scene scene = new Scene(m_photo, secondPlayer, "Player", true);
        // The snapshot follows the scene's construction, so only files that appear after it count
        // as new.
        m_before = Directory.GetFiles(s_folder);
        return scene;
    }

    string[] NewFiles()
    {
        return Directory.GetFiles(s_folder).Except(m_before).ToArray();
    }

    static void Frames(Scene scene, int count)
    {
        for (int i = 0; i < count; i++) scene.Frame();
    }

    // The uploaded JPEG is of the texture's size; gives its colour at the centre.
    static SKColor CentreOfJpeg(string file)
    {
        using (SKBitmap jpeg = SKBitmap.Decode(file))
        {
            Assert.Equal((640, 480), (jpeg.Width, jpeg.Height));
            return jpeg.GetPixel(320, 240);
        }
    }

    public void Dispose()
    {
        Scene.Quit();
        File.Delete(m_photo);
    }

    [Fact]
    public void SaveUploadsTheTextureAsJpegNamedForTheTrackedSlotAndFriendsChoice()
    {
        Scene scene = SceneWithPhoto(false, true);
        scene.Do("friends");
        scene.Do("save");
        Frames(scene, 10);

        string file = Assert.Single(NewFiles());
        // A scene built with a second player names slot 1, while the single-player scene in the
        // last test names player0.
        Assert.EndsWith("-player1-friends.jpg", file);
        SKColor colour = CentreOfJpeg(file);
        // JPEG is lossy, so the colour 200, 40, 40 is accepted within 10 on each channel.
        Assert.InRange(colour.Red, 190, 210);
        Assert.InRange(colour.Green, 30, 50);
        Assert.InRange(colour.Blue, 30, 50);
    }

    [Fact]
    public void CancelMidUploadLeavesNoFile()
    {
        Scene scene = SceneWithPhoto(true, false);
        scene.Do("save");
        Frames(scene, 4);
        // After four frames the noisy photo's file already exists, even though its upload is still
        // incomplete.
        Assert.Single(NewFiles());

        scene.m_kinectShare.CancelUpload();
        Frames(scene, 100);
        // Cancelling removes the partial file, so nothing new is left after 100 frames.
        Assert.Empty(NewFiles());
    }

    [Fact]
    public void SecondSaveWhileUploadingReplacesTheFirst()
    {
        Scene scene = SceneWithPhoto(true, false);
        scene.Do("save");
        Frames(scene, 4);
        // Choosing friends before the second save puts the choice in the final name, which tells
        // the second upload apart from the first.
        scene.Do("friends");
        scene.Do("save");
        Frames(scene, 200);

        string file = Assert.Single(NewFiles());
        Assert.EndsWith("-player0-friends.jpg", file);
        // A file cut short would fail to decode or would not match 640 by 480.
        CentreOfJpeg(file);
    }
}

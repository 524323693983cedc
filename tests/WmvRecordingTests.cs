/*
 * Checks that stopping a recording releases what it holds. The YUV render textures are released,
 * the Screen object is removed and the camera returns to vertex-lit rendering. This holds after a
 * normal capture and also when Screen was already destroyed.
 */
using System;
using UnityEngine;
using Xunit;

public class WmvRecordingTests : IDisposable
{
    public void Dispose()
    {
        Scene.Quit();
    }

    [Fact]
    public void StopRecordingFreesTheYuvTargetsAndTheScreen()
    {
        Scene scene = new Scene(null, false, "Player", true);
        RenderTexture[] yuv = scene.m_wmvLib.m_yuvTextures;
        // The YUV targets exist at 1920 by 1080 as soon as the scene is built.
        Assert.All(yuv, t => Assert.Equal((1920, 1080), (t.width, t.height)));
        Assert.All(yuv, t => Assert.True(t.IsCreated()));

        scene.Do("capture");
        scene.Frame();
        scene.Do("stop");
        Assert.All(yuv, t => Assert.False(t.IsCreated()));
        Assert.Null(GameObject.Find("Screen"));
        Assert.Equal(RenderingPath.VertexLit, scene.m_camera.renderingPath);
    }

    [Fact]
    public void StopRecordingWithoutAScreenStillStops()
    {
        Scene scene = new Scene(null, false, "Player", true);
        UnityEngine.Object.Destroy(GameObject.Find("Screen"));
        // Called directly, with no capture started first.
        scene.m_wmvLib.StopRecording();
        Assert.All(scene.m_wmvLib.m_yuvTextures, t => Assert.False(t.IsCreated()));
        Assert.Equal(RenderingPath.VertexLit, scene.m_camera.renderingPath);
    }
}

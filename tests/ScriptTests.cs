/*
 * These xunit tests check two things. A click on FireballButtonShuriken must move its fireball to
 * a whole-number point with y 10, x in -4..3 and z in 3..12, and start it playing. ViewportShake
 * must keep the camera within shake_intensity of its pose while the intensity drops by 0.002 per
 * Update.
 */
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ClickDropsTheFireballInRangeAndPlaysIt()
    {
        var button = new FireballButtonShuriken();
        button.fireball = new UnityEngine.ParticleSystem();
        for (var i = 0; i < 1000; i++)
        {
            button.OnMouseDown();
            var position = button.fireball.transform.position;
            // This passes only for whole, in-range coordinates: x 2.5 truncates to 2 and fails,
            // and x 5 clamps to 3 and fails.
            Assert.Equal(new UnityEngine.Vector3(System.Math.Clamp((int)position.x, -4, 3), 10, System.Math.Clamp((int)position.z, 3, 12)), position);
        }
        Assert.True(button.fireball.isPlaying);
    }

    [Fact]
    public void ShakeJittersTheCameraAroundItsPose()
    {
        var camera = new ViewportShake();
        var pose = new UnityEngine.Vector3(1, 2, 3);
        camera.transform.position = pose;
        // With no shake pending, Update must leave the pose as it is.
        camera.Update();
        Assert.Equal(pose, camera.transform.position);
        camera.Shake();
        camera.Update();
        camera.Shake();
        var frames = 0;
        for (; camera.shake_intensity > 0; frames++)
        {
            var intensity = camera.shake_intensity;
            camera.Update();
            var offset = camera.transform.position + pose * -1;
            Assert.InRange(System.MathF.Sqrt(offset.x * offset.x + offset.y * offset.y + offset.z * offset.z), 0, intensity + 1e-5f);
            // The rotation's w may stray from 1 by at most the intensity in use before this frame.
            Assert.InRange(camera.transform.rotation.w, 1 - intensity, 1 + intensity);
            Assert.Equal(intensity - 0.002f, camera.shake_intensity);
        }
        // 150 frames at 0.002 each means the second Shake sets the intensity to about 0.3.
        Assert.Equal(150, frames);
    }
}

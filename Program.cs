// Does the engine's part.
var button = new FireballButtonShuriken { fireball = new UnityEngine.ParticleSystem() };
// Each click places the fireball at a new point and starts it playing.
button.OnMouseDown();
System.Console.WriteLine($"dropped at {button.fireball.transform.position}, playing: {button.fireball.isPlaying}");
var camera = new ViewportShake();
camera.Shake();
var frames = 0;
// This loop runs until Update brings shake_intensity to zero or below.
while (camera.shake_intensity > 0)
{
    camera.Update();
    frames++;
}
System.Console.WriteLine($"shook {frames} frames");

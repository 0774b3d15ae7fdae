/// <summary>
/// Jitters this object around a saved pose each frame while the shake intensity stays positive,
/// lowering it by a fixed step each time. Shake saves the pose and sets the starting strength, then
/// Update does the jitter until the strength runs out.
/// </summary>
[System.Serializable]
public class ViewportShake : UnityEngine.MonoBehaviour
{
    // variables
    public UnityEngine.Vector3 originPosition;
    public UnityEngine.Quaternion originRotation;
    public float shake_decay;
    public float shake_intensity;

    // functions
    public virtual void Update()
    {
        if (this.shake_intensity > 0)
        {
            this.transform.position = this.originPosition + UnityEngine.Random.insideUnitSphere * this.shake_intensity;
            this.transform.rotation = new UnityEngine.Quaternion(this.originRotation.x + UnityEngine.Random.Range(-this.shake_intensity, this.shake_intensity) * 0.2f, this.originRotation.y + UnityEngine.Random.Range(-this.shake_intensity, this.shake_intensity) * 0.2f, this.originRotation.z + UnityEngine.Random.Range(-this.shake_intensity, this.shake_intensity) * 0.2f, this.originRotation.w + UnityEngine.Random.Range(-this.shake_intensity, this.shake_intensity) * 0.2f);
            // The decay is per frame, not per second: from 0.3 at 0.002 a shake lasts about 150
            // frames.
            this.shake_intensity -= this.shake_decay;
        }
    }

    public virtual void Shake()
    {
        // Captures the current pose, unless a shake still running holds it.
        if (this.shake_intensity <= 0)
        {
            this.originPosition = this.transform.position;
            this.originRotation = this.transform.rotation;
        }
        // A repeated call restarts full strength but keeps the pose saved by the first call.
        this.shake_intensity = 0.3f;
        this.shake_decay = 0.002f;
    }

    public virtual void Main()
    {
    }

}

/// <summary>
/// Clicking this object's collider moves the assigned particle system to a random spot ten units up
/// and replays it.
/// </summary>
[System.Serializable]
public class FireballButtonShuriken : UnityEngine.MonoBehaviour
{
    // initializers
    public FireballButtonShuriken()
    {
        this.speed = 200;
    }

    // variables
    public UnityEngine.ParticleSystem fireball;
    public float speed;

    // functions
    public virtual void OnMouseDown()
    {
        // Integer Range excludes its maximum, so x falls in -4..3 and z in 3..12.
        this.fireball.transform.position = new UnityEngine.Vector3(UnityEngine.Random.Range(-4, 4), 10, UnityEngine.Random.Range(3, 13));
        this.fireball.Play();
    }

    public virtual void Main()
    {
    }

}

/// <summary>
/// Drifts the object inside the rectangle minX..maxX by minY..maxY, choosing a new random velocity
/// every 0.5 to 1.5 seconds, reversing an axis when it reaches an edge and clamping its position so
/// it stays within bounds.
/// </summary>
public class MorcegoController2 : UnityEngine.MonoBehaviour
{
    public float minX;

    public float maxX;

    public float minY;

    public float maxY;

    public int moveSpeed;

    private float tChange;

    private float randomX;

    private float randomY;

    public MorcegoController2()
    {
        this.maxX = 6.1f;
        this.minX = - 6.1f;
        this.maxY = 4.2f;
        this.minY = - 4.2f;
        this.moveSpeed = 4;
    }

    public virtual void Update()
    {
        // tChange starts at zero, so the first frame always picks a direction.
        if (!(UnityEngine.Time.time < this.tChange))
        {
            this.randomX = UnityEngine.Random.Range(- 2f, 2f);
            this.randomY = UnityEngine.Random.Range(- 2f, 2f);
            this.tChange = UnityEngine.Time.time + UnityEngine.Random.Range(0.5f, 1.5f);
        }
        // Each axis moves at up to 2 × moveSpeed units per second, so 8 with the default speed of
        // 4.
        this.transform.Translate(new UnityEngine.Vector3(this.randomX, this.randomY, 0) * this.moveSpeed * UnityEngine.Time.deltaTime);
        // Reaching or passing an edge flips that axis, so the next step heads back the other way.
        if (this.transform.position.x >= this.maxX || ! (this.transform.position.x > this.minX))
        {
            this.randomX = - this.randomX;
        }
        if (this.transform.position.y >= this.maxY || ! (this.transform.position.y > this.minY))
        {
            this.randomY = - this.randomY;
        }
        // Clamping undoes any overshoot from this frame's step.
        UnityEngine.Vector3 positionX = this.transform.position;
        positionX.x = UnityEngine.Mathf.Clamp(positionX.x, this.minX, this.maxX);
        this.transform.position = positionX;
        UnityEngine.Vector3 positionY = this.transform.position;
        positionY.y = UnityEngine.Mathf.Clamp(positionY.y, this.minY, this.maxY);
        this.transform.position = positionY;
    }
}

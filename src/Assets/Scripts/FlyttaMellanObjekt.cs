using UnityEngine;

public class FlyttaMellanObjekt : MonoBehaviour
{
    public Transform posA;
    public Transform posB;
    public float hastighet;
    public Transform startPos;
    Vector3 nextPos;

    // Start is called before the first frame update
    void Start()
    {
        // First target; unless it equals posA or posB, the object stops on arriving there.
        nextPos = startPos.position;
    }

    // Update is called once per frame
    void Update()
    {
        // Reaching either end reverses the target.
        if (transform.position == posA.position)
        {
            nextPos = posB.position;
        }

        if (transform.position == posB.position)
        {
            nextPos = posA.position;
        }

        transform.position = Vector3.MoveTowards(transform.position, nextPos, hastighet * Time.deltaTime);
    }
}

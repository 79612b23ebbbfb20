/*
 * Flies a bird along three independent sine waves, writing its absolute position every physics
 * step, and turns it 180 degrees near each end of the horizontal sweep.
 */
using UnityEngine;

public class Bird : MonoBehaviour {

    float xPhase;
    float yPhase;
    float zPhase;
    float sweepHalfWidth;
    Vector3 Facing = Vector3.one;
    Vector3 MoveVector = Vector3.one;

	void Start ()
    {
        transform.Rotate(Vector3.up * 180);

        // Random starting phases spread birds out along the same curves.
        xPhase = Random.Range(-Mathf.PI / 2, Mathf.PI / 2);
         yPhase = Random.Range(-Mathf.PI / 2, Mathf.PI / 2);
         zPhase = Random.Range(-2 * Mathf.PI, 2 * Mathf.PI);

        // x swings within ±sweepHalfWidth, which falls between 60 and 75.
        sweepHalfWidth = 60 + Random.Range(0f, 15f);
	
	}

    void FixedUpdate()
    {
        xPhase = xPhase + 0.007f;
        if (xPhase >= 2 * Mathf.PI) { xPhase = 0; }
        MoveVector.x = Mathf.Sin(xPhase) * sweepHalfWidth;

        yPhase = yPhase + 0.02f;
        if (yPhase >= 2 * Mathf.PI) { yPhase = 0; }
        // Height stays between 1 and 21 units.
        MoveVector.y = 11f + Mathf.Sin(yPhase) * 10;

        zPhase = zPhase + 0.001f;
        if (zPhase >= 2 * Mathf.PI) { zPhase = 0; }
        // Depth stays between 20 and 40 units.
        MoveVector.z = 30f + Mathf.Sin(zPhase) * 10;

        // Facing.x is always ±1, so the bird turns within one unit of either sweep end.
        if (Facing.x == 1f && MoveVector.x > sweepHalfWidth - 1f) { Flip();}
        if (Facing.x == -1f && MoveVector.x < -1f * sweepHalfWidth + 1f) { Flip();}

        transform.position = MoveVector;
    }

    void Flip()
    {
        Facing.x = Facing.x * -1;
        transform.Rotate(Vector3.up * 180);
    }
}

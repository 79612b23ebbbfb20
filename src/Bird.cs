using UnityEngine;

public class Bird : MonoBehaviour {

    float XXX;
    float YYY;
    float ZZZ;
    float x_pos;
    Vector3 ReScale = Vector3.one;
    Vector3 MoveVector = Vector3.one;

	void Start ()
    {
        // Starts turned 180 degrees; each Flip turns another 180.
        transform.Rotate(Vector3.up * 180);

        XXX = Random.Range(-Mathf.PI / 2, Mathf.PI / 2);
         YYY = Random.Range(-Mathf.PI / 2, Mathf.PI / 2);
         ZZZ = Random.Range(-2 * Mathf.PI, 2 * Mathf.PI);

        // The horizontal sweep half-width is between 60 and 75 units, fixed per bird.
        x_pos = 60 + Random.Range(0f, 15f);
	
	}

    void FixedUpdate()
    {
        // Phases advance once per physics step, and wrapping at 2π keeps them small.
        XXX = XXX + 0.007f;
        if (XXX >= 2 * Mathf.PI) { XXX = 0; }
        MoveVector.x = Mathf.Sin(XXX) * x_pos;

        YYY = YYY + 0.02f;
        if (YYY >= 2 * Mathf.PI) { YYY = 0; }
        // y stays between 1 and 21; z stays between 20 and 40.
        MoveVector.y = 11f + Mathf.Sin(YYY) * 10;

        ZZZ = ZZZ + 0.001f;
        if (ZZZ >= 2 * Mathf.PI) { ZZZ = 0; }
        MoveVector.z = 30f + Mathf.Sin(ZZZ) * 10;

        // ReScale.x is always ±1 and tracks facing, so the bird turns within one unit of either
        // sweep end.
        if (ReScale.x == 1f && MoveVector.x > x_pos - 1f) { Flip();}
        if (ReScale.x == -1f && MoveVector.x < -1f * x_pos + 1f) { Flip();}

        transform.position = MoveVector;
    }

    void Flip()
    {
        ReScale.x = ReScale.x * -1;
        transform.Rotate(Vector3.up * 180);
    }
}

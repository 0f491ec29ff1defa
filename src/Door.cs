/*
 * Slides a door along x when the object tagged "pou" comes within activate distance. Update
 * launches update_sometimes every frame, and the one_update flag limits distance checks to about
 * one per 0.2 s. The open_on flag keeps only one DoorOpen sequence running: 30 steps toward −x, a
 * 3 s hold, 30 steps back toward +x, then a 1 s cooldown.
 */
using UnityEngine;

[System.Serializable]
public class Door : MonoBehaviour
{
    public Transform myTransform;
	public Transform player;
	public float activate;
	public float SpareI;
	public float SpareJ;
	public float SlideOffsetRight;
    public float SlideOffsetLeft;
	public bool open_on = true;
	public bool one_update = true;
	public virtual void Awake()
	{
		myTransform = transform;
		player = GameObject.FindWithTag("pou").transform;
	}

	public virtual void Update()
	{
        StartCoroutine(update_sometimes());
    }

    public virtual System.Collections.IEnumerator update_sometimes()
    {
        float distance;
        if (one_update)
        {
            one_update = false;
            distance = Vector3.Distance(player.position, myTransform.position);

            // The door opens only when the distance is strictly below activate. With activate at
            // 3, a distance of exactly 3 does nothing.
            if (!(distance >= activate))
            {
                StartCoroutine(DoorOpen());
            }
            yield return new WaitForSeconds(0.2f);
            one_update = true;
        }
    }

    public virtual System.Collections.IEnumerator DoorOpen()
	{
        if (open_on)
        {
            open_on = false;
            int i = 0;
            while (i < 30)
            {
                // The offset grows by 0.01 on each step, so the steps are 0.01, 0.02 … 0.30. The
                // door moves 4.65 units in total over about 3.9 s.
                SlideOffsetRight += 0.01f;
                Vector3 position = transform.position;
                position.x -= SlideOffsetRight;
                transform.position = position;
                yield return new WaitForSeconds(0.13f);
                i++;
            }
            // The reset makes the next opening start again at 0.01 steps.
            SlideOffsetRight = 0;
            yield return new WaitForSeconds(3);
            int j = 0;
            while (j < 30)
            {
                // The return uses the same growing steps, so it covers the same 4.65 units and
                // ends back at the start, apart from float rounding.
                SlideOffsetLeft += 0.01f;
                Vector3 backPosition = transform.position;
                backPosition.x += SlideOffsetLeft;
                transform.position = backPosition;
                yield return new WaitForSeconds(0.13f);
                j++;
            }
            SlideOffsetLeft = 0;
            yield return new WaitForSeconds(1);
            open_on = true;
        }
    }

    public virtual void Main()
	{
		// Until Main runs, the inspector value of activate is used.
		activate = 3;
    }
}

/*
 * Chases the "pou"-tagged target each frame while it is within activate distance, turning smoothly
 * and moving forward. Closer than 1.65 units, it teleports Player and itself to fixed positions.
 */
using UnityEngine;

[System.Serializable]
public class Dynia : MonoBehaviour
{
	public Transform Shit1;
	public Transform Player;
	public bool one = true;
	public Transform target;
	public float activate = 20f;
    public float moveSpeed = 1.5f;
    public float rotationSpeed = 1.5f;
    public Vector4 color;
	public Transform myTransform;
	public int activate_far = 5;
    public virtual void Awake()
	{
		myTransform = transform;
	}

	public virtual void Start()
	{
		target = GameObject.FindWithTag("pou").transform;
	}

	public virtual void Update()
	{
		Idzie();
	}

	public virtual void Idzie()
	{
		// Any x below 102 snaps this object back to a fixed start point before the chase check.
		if (!(transform.position.x >= 102))
		{
			transform.position = new Vector3(117.516f, -3.699228f, 7.717572f);
		}

		float distance = Vector3.Distance(target.position, myTransform.position);

		if (!(distance >= activate))
		{
			if (!(distance >= 1.65f))
			{
				Player.transform.position = new Vector3(101.2486f, -2.2f, 3.073152f);
				transform.position = new Vector3(117.516f, -3f, 7.717572f);
			}
			else
			{
				// Slerp by rotationSpeed×deltaTime turns only part of the way each frame, so the
				// object curves toward the target rather than facing it at once.
				myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
				myTransform.position = myTransform.position + (myTransform.forward * moveSpeed * Time.deltaTime);
			}
		}
	}

	public virtual void Main()
	{
	}
}

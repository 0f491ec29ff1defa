/// <summary>
/// Whenever this character controller touches something tagged "Basketball", it pushes the scene
/// object named "Ball" upward with force 2.
/// </summary>
[System.Serializable]
public class BasketballKicker : UnityEngine.MonoBehaviour
{

    public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit)
    {
        if (hit.gameObject.tag == "Basketball")
        {
            UnityEngine.GameObject.Find("Ball").GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.up * 2);
        }
    }

    public virtual void Main()
    {
    }
}

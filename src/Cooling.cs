/*
 * Copies the x position of POU into SampledX about every 0.9 seconds. Update starts a run_more
 * coroutine every frame, and the run_one flag lets only one wait-and-sample run at a time.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Cooling : MonoBehaviour
{
    public GameObject POU;
    public GameObject house;
    public GameObject boisko;
    public GameObject plaza1;
    public GameObject plaza2;
    public GameObject lizaki;
    public GameObject shool;
    public GameObject shop;
    public GameObject las;
    public GameObject dynia;
    public float SampledX;
    public int wlaczone = 1;
    public bool run_one = true;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        StartCoroutine(run_more());
    }

    public virtual IEnumerator run_more()
    {
        // While a sample is pending, run_one is false, so the coroutines started on later frames
        // end at once. Only one sample is taken per 0.9 s wait.
        if (run_one)
        {
            run_one = false;
            yield return new WaitForSeconds(0.9f);

            SampledX = POU.transform.position.x;

            run_one = true;
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Drives the pet's face and view: a blink coroutine squashes both eyes' vertical scale and toggles
 * the hunger icon, a thermometer shows at low health, the main camera jumps to named anchors, and
 * a coroutine clears the message. Bool flags stop overlapping timed runs.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class VirtualPet : MonoBehaviour
{
    public IEnumerator BlinkEyes()
    {
        if (!sleep_now)
        {
            if (energy > 20)
            {
                if (CanBlink)
                {
                    // Cleared during the wait so overlapping starts skip the blink; the int range
                    // gives 1 to 5 seconds, as the upper bound is excluded.
                    CanBlink = false;
                    yield return new WaitForSeconds(UnityEngine.Random.Range(1, 6));
                    SetEyeHeight(0.1324217f);
                    yield return new WaitForSeconds(0.1f);
                    SetEyeHeight(0.2324217f);
                    CanBlink = true;
                }
            }
            else if (CanBlink)
            {
                CanBlink = false;
                // Energy 20 or below: equal int bounds give a one-second wait, and the eyes dip
                // from half-open to nearly shut.
                yield return new WaitForSeconds(UnityEngine.Random.Range(1, 1));
                SetEyeHeight(0.088487f);
                yield return new WaitForSeconds(0.1f);
                SetEyeHeight(0.1324217f);
                CanBlink = true;
            }
        }
        else
        {
            // Asleep: eyes stay shut with no wait or flag change.
            SetEyeHeight(0.088487f);
        }
        if (food > 20)
        {
            // While menu_buy_me is nonzero the icon keeps its current state.
            if (menu_buy_me == 0)
                HungerIcon.GetComponent<Renderer>().enabled = false;
        }
        else
            HungerIcon.GetComponent<Renderer>().enabled = true;
    }

    private void SetEyeHeight(float height)
    {
        Vector3 leftScale = LeftEye.transform.localScale;
        leftScale.y = height;
        LeftEye.transform.localScale = leftScale;
        Vector3 rightScale = RightEye.transform.localScale;
        rightScale.y = height;
        RightEye.transform.localScale = rightScale;
    }

    public void Check_ill()
    {
        if (health > 20)
            Termometr.GetComponent<Renderer>().enabled = false;
        else
            Termometr.GetComponent<Renderer>().enabled = true;
    }

    public void Camera_change()
    {
        if (one_cam == 1)
        {
            // Index 4 wraps to 1 before the checks, so it applies in this call.
            if (CameraIndex == 4)
                CameraIndex = 1;
            if (CameraIndex == 3)
            {
                // A match clears one_cam, so later calls do nothing until it is 1 again.
                one_cam = 0;
                Camera.main.transform.eulerAngles = GameObject.Find("Cam3").transform.eulerAngles;
                Camera.main.transform.position = GameObject.Find("Cam3").transform.position;
                Camera.main.fieldOfView = 115;
            }
            if (CameraIndex == 2)
            {
                one_cam = 0;
                Camera.main.transform.eulerAngles = GameObject.Find("Cam2").transform.eulerAngles;
                Camera.main.transform.position = GameObject.Find("Cam2").transform.position;
                Camera.main.fieldOfView = 60;
            }
            if (CameraIndex == 1)
            {
                one_cam = 0;
                Camera.main.transform.eulerAngles = GameObject.Find("Cam1").transform.eulerAngles;
                Camera.main.transform.position = GameObject.Find("Cam1").transform.position;
                Camera.main.fieldOfView = 60;
            }
        }
    }

    public IEnumerator MessageClear()
    {
        if (one_message)
        {
            // Stays false through the six-second wait so no second timer starts.
            one_message = false;
            yield return new WaitForSeconds(6);
            message = System.String.Empty;
            one_message = true;
        }
    }
}

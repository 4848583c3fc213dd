/*
 * Steps the car's front suspension by 0.1 within 0.3 to 0.6 and fires an animator trigger on each
 * step. Update shows Next only below 0.6 and Back only above 0.3. Save and Geri write and read the
 * value in PlayerPrefs under a key ending in the car's SaveID.
 */
using UnityEngine;
using UnityEngine.UI;

public class Susponsion_Front_UI : MonoBehaviour {
    public MenuScript Menu;

    public Animator Anim;
    public Button NextButton;
    public Button BackButton;

    float min = .3f;
    float max = .6f;

    // Use this for initialization
    void Start () {
 
	}
	
	// Update is called once per frame
	void Update () {
        if(Menu.car.Susponsion_Front < max)
        {
            NextButton.gameObject.SetActive(true);
        }
        else
        {
            NextButton.gameObject.SetActive(false);
        }
        if (min < Menu.car.Susponsion_Front)
        {
            BackButton.gameObject.SetActive(true);
        }
        else
        {
            BackButton.gameObject.SetActive(false);
         }



    }

    public void Next()
    {
        Anim.SetTrigger("Next");
        Menu.car.Susponsion_Front += .1f;
        // Clamping pins the value to exactly 0.3 or 0.6 if a step overshoots, so Update's strict
        // tests hide that button at the limit.
        Menu.car.Susponsion_Front = Mathf.Clamp(Menu.car.Susponsion_Front, min, max);
    }

    public void Back()
    {
        Anim.SetTrigger("Back");
        Menu.car.Susponsion_Front -= .1f;
        Menu.car.Susponsion_Front = Mathf.Clamp(Menu.car.Susponsion_Front, min, max);
    }

    public void Save()
    {
        PlayerPrefs.SetFloat("Susponsion_Front" + Menu.car.SaveID, Menu.car.Susponsion_Front);
    }

    public void Geri()
    {
        // With no saved key, the current value is kept as the default.
        Menu.car.Susponsion_Front = PlayerPrefs.GetFloat("Susponsion_Front" + Menu.car.SaveID, Menu.car.Susponsion_Front);
    }
}

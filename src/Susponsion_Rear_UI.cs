/*
 * Mirrors the front suspension screen for the rear value Susponsion_Back: 0.1 steps clamped to 0.3
 * to 0.6, Next and Back hidden at the upper and lower limits, and Save storing the value in
 * PlayerPrefs under a key ending in the car's SaveID.
 */
using UnityEngine;
using UnityEngine.UI;

public class Susponsion_Rear_UI : MonoBehaviour {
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
        if(Menu.car.Susponsion_Back < max)
        {
            NextButton.gameObject.SetActive(true);
        }
        else
        {
            NextButton.gameObject.SetActive(false);
        }
        // The strict comparison means the button disappears once a clamped value equals the limit
        // exactly.
        if (min < Menu.car.Susponsion_Back)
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
        Menu.car.Susponsion_Back += .1f;
        Menu.car.Susponsion_Back = Mathf.Clamp(Menu.car.Susponsion_Back, min, max);
    }

    public void Back()
    {
        Anim.SetTrigger("Back");
        Menu.car.Susponsion_Back -= .1f;
        Menu.car.Susponsion_Back = Mathf.Clamp(Menu.car.Susponsion_Back, min, max);
    }

    public void Save()
    {
        PlayerPrefs.SetFloat("Susponsion_Back" + Menu.car.SaveID, Menu.car.Susponsion_Back);
    }
}

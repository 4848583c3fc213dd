// Does the Unity scene's part: builds the suspension menu, calls what a button's click calls, and runs a frame after each.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Both panels share one menu and so one Car, with front and rear both starting at .3.
var menu = new MenuScript { car = new Car { SaveID = 1, Susponsion_Front = .3f, Susponsion_Back = .3f } };
var front = new Susponsion_Front_UI { Menu = menu, Anim = new Animator(), NextButton = new Button(), BackButton = new Button() };
var rear = new Susponsion_Rear_UI { Menu = menu, Anim = new Animator(), NextButton = new Button(), BackButton = new Button() };
var controls = new Dictionary<string, MonoBehaviour> { ["Front"] = front, ["Rear"] = rear };

// Each argument is a control name and a public method, such as "Front.Next". An unknown name
// throws in the dictionary lookup. An unknown method leaves GetMethod null, so Invoke fails.
foreach (string press in args)
{
    string[] name = press.Split('.');
    controls[name[0]].GetType().GetMethod(name[1]).Invoke(controls[name[0]], null);
    // After every press both panels get one frame, as the engine would give them; Update is
    // private, hence NonPublic | Instance.
    foreach (MonoBehaviour control in controls.Values)
        control.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
    // The press is left-aligned in 11 characters, so the value columns line up.
    System.Console.WriteLine($"{press,-11} front {menu.car.Susponsion_Front} (next {front.NextButton.gameObject.activeSelf}, back {front.BackButton.gameObject.activeSelf})"
        + $"  rear {menu.car.Susponsion_Back} (next {rear.NextButton.gameObject.activeSelf}, back {rear.BackButton.gameObject.activeSelf})");
}

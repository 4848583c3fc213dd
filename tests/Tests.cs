/*
 * Checks the front and rear suspension panels against one shared Car: stepping with Next and Back,
 * which buttons show after a frame, and saving per car. xUnit makes a new instance, and so a new
 * Car, for each test, but the stub's PlayerPrefs is static and keeps saved values across tests.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SuspensionTests
{
    Car car = new Car { SaveID = 2, Susponsion_Front = .3f, Susponsion_Back = .3f };
    Susponsion_Front_UI front;
    Susponsion_Rear_UI rear;

    public SuspensionTests()
    {
        var menu = new MenuScript { car = car };
        front = new Susponsion_Front_UI { Menu = menu, Anim = new Animator(), NextButton = new Button(), BackButton = new Button() };
        rear = new Susponsion_Rear_UI { Menu = menu, Anim = new Animator(), NextButton = new Button(), BackButton = new Button() };
    }

    // The engine calls the private Update once a frame.
    static void Frame(object ui)
    {
        ui.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui, null);
    }

    // Each row: the presses, then after a frame the value, whether Next and Back are shown, and the last trigger.
    static void StepsWithinLimits(dynamic ui, Func<float> value)
    {
        // Rows run in order on one panel, each starting where the last ended: .3 then N gives .4;
        // NNN would reach .7 but holds at .6 with Next hidden; B gives .5; BBB would reach .2 but
        // holds at .3 with Back hidden.
        foreach (var (presses, expected, next, back) in new[] { ("N", .4f, true, true), ("NNN", .6f, false, true), ("B", .5f, true, true), ("BBB", .3f, true, false) })
        {
            foreach (char press in presses) if (press == 'N') ui.Next(); else ui.Back();
            Frame(ui);
            // The tolerance is needed because sums of tenths in float are not exact.
            Assert.Equal(expected, value(), .0001f);
            Assert.Equal(next, ui.NextButton.gameObject.activeSelf);
            Assert.Equal(back, ui.BackButton.gameObject.activeSelf);
            Assert.Equal(presses[0] == 'N' ? "Next" : "Back", ui.Anim.lastTrigger);
        }
    }

    [Fact]
    public void NextAndBackStepByATenthWithinLimitsAndHideButtonsThere()
    {
        StepsWithinLimits(front, () => car.Susponsion_Front);
        StepsWithinLimits(rear, () => car.Susponsion_Back);
    }

    [Fact]
    public void FrontSavesPerCarAndGeriRestoresIt()
    {
        car.Susponsion_Front = .5f;
        front.Save();
        // The key is the field name followed by SaveID, here 2.
        Assert.Equal(.5f, PlayerPrefs.GetFloat("Susponsion_Front2", 0));

        car.Susponsion_Front = .3f;
        front.Geri();
        Assert.Equal(.5f, car.Susponsion_Front);

        // Nothing is saved under SaveID 3, so Geri is expected to leave .4 as it is.
        car.SaveID = 3;
        car.Susponsion_Front = .4f;
        front.Geri();
        Assert.Equal(.4f, car.Susponsion_Front);
    }

    [Fact]
    public void RearSavesPerCar()
    {
        car.Susponsion_Back = .4f;
        rear.Save();
        Assert.Equal(.4f, PlayerPrefs.GetFloat("Susponsion_Back2", 0));
    }
}

/*
 * Holds a car's save number and its front and rear suspension values.
 */
using UnityEngine;

public class Car : MonoBehaviour {
    public int SaveID;
    public float Susponsion_Front;
    public float Susponsion_Back;
}

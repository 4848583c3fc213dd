/*
 * Holds the Car whose suspension the front and rear panels change.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {
    public Car car;
}

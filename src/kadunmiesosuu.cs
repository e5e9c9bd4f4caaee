/*
 * Component whose Start and Update are empty, so it adds no behaviour.
 */
using UnityEngine;

public class kadunmiesosuu : MonoBehaviour {
public void Start () {
}

public void Update () {

}
}

/*
 * Acts as a finish trigger for a race between an object tagged "auto" and one tagged "kisaauto".
 * Either arrival destroys "kisaauto", spawns auto1 at "syntyy", sends "kisaloppuu" to "maali",
 * sets the result text and drops this trigger to y = -100, so only the first arrival counts. Only
 * the "auto" path plays "aani7" and pays lisaa500. FixedUpdate clears the text once the timer
 * passes 50, and einayta resets that timer.
 */
using UnityEngine;

[System.Serializable]
public class maalitutkija : MonoBehaviour {
    
    public GameObject auto1;
    
    public int nayttaa;
    
    public float mytime;
    
    public virtual void Start() {
    }
    
    public virtual void OnTriggerEnter(Collider collision) {
        if (collision.gameObject.tag == "auto") {
            GameObject.Find("aani7").audio.Play();
            (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa500();
            UnityEngine.Object.Destroy(GameObject.Find("kisaauto").gameObject);
            Instantiate(auto1, GameObject.Find("syntyy").transform.position, GameObject.Find("syntyy").transform.rotation);
            GameObject.Find("maali").SendMessage("kisaloppuu");
            GameObject.Find("kisateksti").guiText.text = "You won";
            nayttaa = 1;
            // Lowering the trigger keeps it out of reach of both cars; einayta does not move it
            // back.
            transform.position = new Vector3(transform.position.x, -100, transform.position.z);
        }
        if (collision.gameObject.tag == "kisaauto") {
            UnityEngine.Object.Destroy(GameObject.Find("kisaauto").gameObject);
            Instantiate(auto1, GameObject.Find("syntyy").transform.position, GameObject.Find("syntyy").transform.rotation);
            GameObject.Find("maali").SendMessage("kisaloppuu");
            transform.position = new Vector3(transform.position.x, -100, transform.position.z);
            GameObject.Find("kisateksti").guiText.text = "You lost";
            nayttaa = 1;
        }
    }
    
    public virtual void FixedUpdate() {
        if (nayttaa == 1) {
            mytime += 1;
            // After 50 steps (1 second at 0.02 s), the text is set to empty on every step until
            // einayta resets the timer.
            if (mytime > 50) {
                GameObject.Find("kisateksti").guiText.text = "";
            }
        }
    }
    
    public virtual void einayta() {
        nayttaa = 0;
        this.mytime = 0;
    }
    
    public virtual void Main() {
    }
}

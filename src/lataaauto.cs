/*
 * Prepares the scene when it starts, then keeps respawning a box. Start reads the game level, the
 * car purchase flags and "rengastaso" from PlayerPrefs, and clears "laatikkosave". It removes the
 * arrow guide objects when pelitaso is 1, removes the sailio objects above the current level and
 * removes unbought car clones. It then stores pelitaso as 1. FixedUpdate counts physics steps
 * while no object tagged "laatikko" exists and spawns one at a fixed point once latausluku steps
 * have passed; a higher labrataso shortens the wait.
 */
using UnityEngine;

[System.Serializable]
public class lataaauto : MonoBehaviour {
    
    public GameObject auto1;
    
    public GameObject auto2;
    
    public GameObject auto3;
    
    public GameObject auto4;
    
    public GameObject pelaaja;
    
    public GameObject laatikko;
    
    public int pelitaso;
    
    /// <summary>
    /// This is the number of FixedUpdate steps with no box before a new one spawns. It defaults to
    /// 2000, and labrataso 1 to 5 replaces it.
    /// </summary>
    public int latausluku;
    
    public int autotaso1;
    
    public int autotaso2;
    
    public int autotaso3;
    
    public int autotaso4;
    
    public int labrataso;
    
    /// <summary>
    /// Counts physics steps, not seconds.
    /// </summary>
    public float mytime;
    
    public lataaauto() {
        this.latausluku = 2000;
        this.autotaso1 = 1;
    }
    
    public virtual void Start() {
        pelitaso = PlayerPrefs.GetInt("pelitaso");
        // Starting at 0 means laatikonmaali pays nothing until something sets this flag to 1.
        PlayerPrefs.SetInt("laatikkosave", 0);
        autotaso2 = PlayerPrefs.GetInt("onkoaseostettu2save");
        autotaso3 = PlayerPrefs.GetInt("onkoaseostettu3save");
        autotaso4 = PlayerPrefs.GetInt("onkoaseostettu4save");
        labrataso = PlayerPrefs.GetInt("rengastaso");
        if (pelitaso == 1) {
            UnityEngine.Object.Destroy(GameObject.Find("nuoli").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("nuolimaali").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("nuolitext").gameObject);
        }
        // pelitaso is read before it is overwritten with 1. The arrow objects are therefore kept
        // only when the stored value was not 1 at scene start, for example on a first run, when
        // GetInt returns 0.
        PlayerPrefs.SetInt("pelitaso", 1);
        // Each sailio object above the level is destroyed. For example, level 2 keeps sailio1 and
        // sailio2 and destroys sailio3 to sailio5. Level 5 or higher keeps all five.
        if (labrataso == 0) {
            UnityEngine.Object.Destroy(GameObject.Find("sailio1").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio2").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio3").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio4").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio5").gameObject);
        }
        if (labrataso == 1) {
            UnityEngine.Object.Destroy(GameObject.Find("sailio2").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio3").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio4").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio5").gameObject);
        }
        if (labrataso == 2) {
            UnityEngine.Object.Destroy(GameObject.Find("sailio3").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio4").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio5").gameObject);
        }
        if (labrataso == 3) {
            UnityEngine.Object.Destroy(GameObject.Find("sailio4").gameObject);
            UnityEngine.Object.Destroy(GameObject.Find("sailio5").gameObject);
        }
        if (labrataso == 4) {
            UnityEngine.Object.Destroy(GameObject.Find("sailio5").gameObject);
        }
        // Cars not marked as bought (value other than 1) are removed; a missing clone makes Find
        // return null and .gameObject throw.
        if (autotaso2 != 1) {
            UnityEngine.Object.Destroy(GameObject.Find("auto2(Clone)").gameObject);
        }
        if (autotaso3 != 1) {
            UnityEngine.Object.Destroy(GameObject.Find("auto3(Clone)").gameObject);
        }
        if (autotaso4 != 1) {
            UnityEngine.Object.Destroy(GameObject.Find("auto4(Clone)").gameObject);
        }
    }
    
    public virtual void FixedUpdate() {
        // latausluku is recomputed from labrataso on every step; level 0 or any value outside 1..5
        // keeps 2000. Example: level 3 gives 1400 steps, which is 28 seconds at a fixed step of
        // 0.02 s.
        if (labrataso == 1) {
            latausluku = 1800;
        }
        if (labrataso == 2) {
            latausluku = 1600;
        }
        if (labrataso == 3) {
            latausluku = 1400;
        }
        if (labrataso == 4) {
            latausluku = 1200;
        }
        if (labrataso == 5) {
            latausluku = 1000;
        }
        // The counter only advances while no box exists. After a spawn it stays at 0 until that
        // box is gone.
        if (GameObject.FindGameObjectWithTag("laatikko") == null) {
            mytime += 1;
        }
        if (((mytime > latausluku) 
                    && (GameObject.FindGameObjectWithTag("laatikko") == null))) {
            // The box always appears at this world position, using this object's rotation.
            Instantiate(laatikko, new Vector3(272, 3, 393), transform.rotation);
            mytime = 0;
        }
    }
    
    public virtual void Main() {
    }
}

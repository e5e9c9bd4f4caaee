using UnityEngine;

[System.Serializable]
public class rengasresume : MonoBehaviour
{
    public int rengastaso;
    void Start () {

	}
	
	void Update () {
	}
	
	/// <summary>
	/// Runs every frame under the pointer, re-reading the saved tyre level each time.
	/// </summary>
	void OnMouseOver() {
	 rengastaso = PlayerPrefs.GetInt("rengastaso");
	
	 // Level 1 moves rengas1 to z -60 and sends rengas1 to both marker objects, which must exist.
	 if(rengastaso == 1)
	 {
	 
	    int shdfg = -60;
 	
	Vector3 shsdf = GameObject.Find("rengas1").transform.position;
	shsdf.z = shdfg;
	GameObject.Find("rengas1").transform.position = shsdf;
	GameObject.Find("oikeemerkki").SendMessage("rengas1");
	GameObject.Find("vasenmerkki").SendMessage("rengas1");
	 }
	else if(rengastaso == 2)
	{
	int shdfg = -60;
 	
	Vector3 shsdf = GameObject.Find("rengas1").transform.position;
	shsdf.z = shdfg;
	GameObject.Find("rengas1").transform.position = shsdf;
	
	 int shdfg2 = -60;
 	
	Vector3 shsdf2 = GameObject.Find("rengas2").transform.position;
	shsdf2.z = shdfg2;
	GameObject.Find("rengas2").transform.position = shsdf2;
	GameObject.Find("oikeemerkki").SendMessage("rengas2");
	GameObject.Find("vasenmerkki").SendMessage("rengas2");
	}
	else if(rengastaso == 3)
	{
	int shdfg = -60;
 	
	Vector3 shsdf = GameObject.Find("rengas1").transform.position;
	shsdf.z = shdfg;
	GameObject.Find("rengas1").transform.position = shsdf;
	
	 int shdfg2 = -60;
 	
	Vector3 shsdf2 = GameObject.Find("rengas2").transform.position;
	shsdf2.z = shdfg2;
	GameObject.Find("rengas2").transform.position = shsdf2;
	
	 int shdfg3 = -60;
 	
	Vector3 shsdf3 = GameObject.Find("rengas3").transform.position;
	shsdf3.z = shdfg3;
	GameObject.Find("rengas3").transform.position = shsdf3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 4)
	{
	int shdfg = -60;
 	
	Vector3 shsdf = GameObject.Find("rengas1").transform.position;
	shsdf.z = shdfg;
	GameObject.Find("rengas1").transform.position = shsdf;
	
	 int shdfg2 = -60;
 	
	Vector3 shsdf2 = GameObject.Find("rengas2").transform.position;
	shsdf2.z = shdfg2;
	GameObject.Find("rengas2").transform.position = shsdf2;
	
	 int shdfg3 = -60;
 	
	Vector3 shsdf3 = GameObject.Find("rengas3").transform.position;
	shsdf3.z = shdfg3;
	GameObject.Find("rengas3").transform.position = shsdf3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 5)
	{
	int shdfg3 = -60;
 	
	Vector3 shsdf3 = GameObject.Find("rengas3").transform.position;
	shsdf3.z = shdfg3;
	GameObject.Find("rengas3").transform.position = shsdf3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 6)
	{
	int shdfg3 = -60;
 	
	Vector3 shsdf3 = GameObject.Find("rengas3").transform.position;
	shsdf3.z = shdfg3;
	GameObject.Find("rengas3").transform.position = shsdf3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 7)
	{
	int shdfg3 = -60;
 	
	Vector3 shsdf3 = GameObject.Find("rengas3").transform.position;
	shsdf3.z = shdfg3;
	GameObject.Find("rengas3").transform.position = shsdf3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
}
}

/*
 * When this object enters a trigger tagged "ikincitur", it hides one object group, shows the
 * other, and adds Sec to zaman.startTime.
 */
using UnityEngine;

public class ikincitur : MonoBehaviour 
{
    public GameObject ParkAlanlariniAc;
    public GameObject KapalilariAC;
    public float Sec;

	public void Start () 
    {

        ParkAlanlariniAc.active = true;
        KapalilariAC.active = false;
	}
	
    public void Update () 
    {
        
	}

    public void OnTriggerEnter(Collider other)  
    {
        if (other.gameObject.tag == "ikincitur")
        {
            ParkAlanlariniAc.active = false;
            KapalilariAC.active = true;
            // Runs on every such entry, so entering the trigger again adds Sec again.
            zaman.startTime = zaman.startTime + Sec;
            Debug.Log("ikincitur");
        }
    }



    

	
}

/*
 * Keeps exactly one of four panels visible, chosen by the integer MenuGarage. The four public
 * methods only set MenuGarage to a value from 0 to 3. Update then applies the matching visibility
 * on every frame, so the switch shows the next time Update runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Garage : MonoBehaviour {
	
	/// <summary>
	/// Values 0 to 3 select PanelMoto to PanelMoto3. Any other value matches no branch in Update,
	/// so every panel stays as it last was.
	/// </summary>
	public int MenuGarage;

    public GameObject PanelMoto;
    public GameObject PanelMoto1;
    public GameObject PanelMoto2;
	public GameObject PanelMoto3;
	public Button Select1;

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
        // Every branch sets all four panels, so whatever was shown before is hidden even if
        // something else activated it.
        if (MenuGarage==0)
        {
            PanelMoto.SetActive(true);
            PanelMoto1.SetActive(false);
            PanelMoto2.SetActive(false);
            PanelMoto3.SetActive(false);
        }
        if (MenuGarage == 1)
        {
            PanelMoto.SetActive(false);
            PanelMoto1.SetActive(true);
            PanelMoto2.SetActive(false);
            PanelMoto3.SetActive(false);
        }
        if (MenuGarage == 2)
        {
            PanelMoto.SetActive(false);
            PanelMoto1.SetActive(false);
            PanelMoto2.SetActive(true);
			PanelMoto3.SetActive(false);
        }
		if (MenuGarage == 3)
		{
			PanelMoto.SetActive(false);
			PanelMoto1.SetActive(false);
			PanelMoto2.SetActive(false);
			PanelMoto3.SetActive(true);
		}
	}

    /// <summary>
    /// Each of these setters only writes MenuGarage and leaves the GameObjects to Update.
    /// </summary>
    public void MotoGarage(string MotoGarage)
    {
		MenuGarage = 0;
    }

    public void MotoGarage1(string MotoGarage1)
    {
		MenuGarage = 1;
    }

    public void MotoGarage2(string MotoGarage2)
	{
		MenuGarage = 2;
    }
    public void MotoGarage3(string MotoGarage3)
	{
		MenuGarage = 3;
    }
}

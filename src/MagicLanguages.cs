/*
 * Switches between two parallel sets of 47 text objects and hides a start-up panel once a choice
 * is made, keeping both settings in PlayerPrefs. Start reads langaugeINT and first. español or
 * ingles change them and raise StartSave, and Update then waits until FloatSave reaches 0.1
 * seconds before writing both keys. On every frame, Update also forces each TextING/TextESP pair
 * and PanelInitial to match the current values. Because of this, the two choice methods only
 * change fields and never touch the objects directly.
 */
using UnityEngine;
using UnityEngine.UI;


public class MagicLanguages : MonoBehaviour {

	/// <summary>
	/// 0 shows the TextING objects and 1 shows the TextESP objects. It is stored under the
	/// PlayerPrefs key of the same name.
	/// </summary>
	public int langaugeINT;
	/// <summary>
	/// Seconds accumulated since a save was requested. It is cleared back to 0 as soon as the write
	/// happens.
	/// </summary>
	public float FloatSave;
	/// <summary>
	/// 1 means a save is pending. español and ingles set it, and Update clears it after writing.
	/// </summary>
	public int StartSave;
	/// <summary>
	/// 0 keeps PanelInitial visible and 1 hides it. It is saved under the key first, so after a
	/// saved choice the panel stays hidden on later runs.
	/// </summary>
	public int first;


	/// <summary>
	/// Visible only while first is 0, that is, until español or ingles has been called in this run
	/// or in a saved earlier run.
	/// </summary>
	public GameObject PanelInitial;



	/// <summary>
	/// Paired by suffix: each TextINGn is active exactly when TextESPn is inactive. All 94
	/// references must be assigned, because Update calls SetActive on every one of them each frame
	/// and an unassigned reference raises an exception there.
	/// </summary>
	public GameObject TextING;
	public GameObject TextESP;
	public GameObject TextING1;
	public GameObject TextESP1;
	public GameObject TextING2;
	public GameObject TextESP2;
	public GameObject TextING3;
	public GameObject TextESP3;
	public GameObject TextING4;
	public GameObject TextESP4;
	public GameObject TextING5;
	public GameObject TextESP5;
	public GameObject TextING6;
	public GameObject TextESP6;
	public GameObject TextING7;
	public GameObject TextESP7;
	public GameObject TextING8;
	public GameObject TextESP8;
	public GameObject TextING9;
	public GameObject TextESP9;
	public GameObject TextING10;
	public GameObject TextESP10;
	public GameObject TextING11;
	public GameObject TextESP11;
	public GameObject TextING12;
	public GameObject TextESP12;
	public GameObject TextING13;
	public GameObject TextESP13;
	public GameObject TextING14;
	public GameObject TextESP14;
	public GameObject TextING15;
	public GameObject TextESP15;
	public GameObject TextING16;
	public GameObject TextESP16;
	public GameObject TextING17;
	public GameObject TextESP17;
	public GameObject TextING18;
	public GameObject TextESP18;
	public GameObject TextING19;
	public GameObject TextESP19;
	public GameObject TextING20;
	public GameObject TextESP20;
	public GameObject TextING21;
	public GameObject TextESP21;
	public GameObject TextING22;
	public GameObject TextESP22;
	public GameObject TextING23;
	public GameObject TextESP23;
	public GameObject TextING24;
	public GameObject TextESP24;
	public GameObject TextING25;
	public GameObject TextESP25;
	public GameObject TextING26;
	public GameObject TextESP26;
	public GameObject TextING27;
	public GameObject TextESP27;
	public GameObject TextING28;
	public GameObject TextESP28;
	public GameObject TextING29;
	public GameObject TextESP29;
	public GameObject TextING30;
	public GameObject TextESP30;
	public GameObject TextING31;
	public GameObject TextESP31;
	public GameObject TextING32;
	public GameObject TextESP32;
	public GameObject TextING33;
	public GameObject TextESP33;
	public GameObject TextING34;
	public GameObject TextESP34;
	public GameObject TextING35;
	public GameObject TextESP35;
	public GameObject TextING36;
	public GameObject TextESP36;
	public GameObject TextING37;
	public GameObject TextESP37;
	public GameObject TextING38;
	public GameObject TextESP38;
	public GameObject TextING39;
	public GameObject TextESP39;
	public GameObject TextING40;
	public GameObject TextESP40;
	public GameObject TextING41;
	public GameObject TextESP41;
	public GameObject TextING42;
	public GameObject TextESP42;
	public GameObject TextING43;
	public GameObject TextESP43;
	public GameObject TextING44;
	public GameObject TextESP44;
	public GameObject TextING45;
	public GameObject TextESP45;
	public GameObject TextING46;
	public GameObject TextESP46;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a key that was never written. On a fresh install, langaugeINT and
		// first are therefore both 0, which shows the TextING set and leaves PanelInitial visible.
		langaugeINT = PlayerPrefs.GetInt("langaugeINT");
		first= PlayerPrefs.GetInt("first");
	}
	
	// Update is called once per frame
	void Update () {

		// The timer only advances while a save is pending. At 0.03 s per frame, FloatSave goes
		// 0.03, 0.06, 0.09, 0.12, so the write happens on the fourth Update that sees the flag.
		if(StartSave==1)
		{
			FloatSave = FloatSave + Time.deltaTime;
		}

		// Writes both keys together, then clears the flag and the timer so each choice is written
		// once. A second choice before the write does not reset FloatSave, so a single write
		// stores the latest values.
		if (FloatSave >= 0.1f){
			PlayerPrefs.SetInt("langaugeINT", langaugeINT);
			PlayerPrefs.SetInt("first",first);
			StartSave = 0;
			FloatSave = 0;
		}


		// Reapplied on every frame, so any other change to these objects is undone on the next
		// Update. A langaugeINT other than 0 or 1 matches neither branch and leaves all 94 objects
		// as they were.
		if (langaugeINT == 0) {
			
			TextING.SetActive (true);
			TextESP.SetActive (false);
			TextING1.SetActive (true);
			TextESP1.SetActive (false);
			TextING2.SetActive (true);
			TextESP2.SetActive (false);
			TextING3.SetActive (true);
			TextESP3.SetActive (false);
			TextING4.SetActive (true);
			TextESP4.SetActive (false);
			TextING5.SetActive (true);
			TextESP5.SetActive (false);
			TextING6.SetActive (true);
			TextESP6.SetActive (false);
			TextING7.SetActive (true);
			TextESP7.SetActive (false);
			TextING8.SetActive (true);
			TextESP8.SetActive (false);
			TextING9.SetActive (true);
			TextESP9.SetActive (false);
			TextING10.SetActive (true);
			TextESP10.SetActive (false);
			TextING11.SetActive (true);
			TextESP11.SetActive (false);
			TextING12.SetActive (true);
			TextESP12.SetActive (false);
			TextING13.SetActive (true);
			TextESP13.SetActive (false);
			TextING14.SetActive (true);
			TextESP14.SetActive (false);
			TextING15.SetActive (true);
			TextESP15.SetActive (false);
			TextING16.SetActive (true);
			TextESP16.SetActive (false);
			TextING17.SetActive (true);
			TextESP17.SetActive (false);
			TextING18.SetActive (true);
			TextESP18.SetActive (false);
			TextING19.SetActive (true);
			TextESP19.SetActive (false);
			TextING20.SetActive (true);
			TextESP20.SetActive (false);
			TextING21.SetActive (true);
			TextESP21.SetActive (false);
			TextING22.SetActive (true);
			TextESP22.SetActive (false);
			TextING23.SetActive (true);
			TextESP23.SetActive (false);
			TextING24.SetActive (true);
			TextESP24.SetActive (false);
			TextING25.SetActive (true);
			TextESP25.SetActive (false);
			TextING26.SetActive (true);
			TextESP26.SetActive (false);
			TextING27.SetActive (true);
			TextESP27.SetActive (false);
			TextING28.SetActive (true);
			TextESP28.SetActive (false);
			TextING29.SetActive (true);
			TextESP29.SetActive (false);
			TextING30.SetActive (true);
			TextESP30.SetActive (false);
			TextING31.SetActive (true);
			TextESP31.SetActive (false);
			TextING32.SetActive (true);
			TextESP32.SetActive (false);
			TextING33.SetActive (true);
			TextESP33.SetActive (false);
			TextING34.SetActive (true);
			TextESP34.SetActive (false);
			TextING35.SetActive (true);
			TextESP35.SetActive (false);
			TextING36.SetActive (true);
			TextESP36.SetActive (false);
			TextING37.SetActive (true);
			TextESP37.SetActive (false);
			TextING38.SetActive (true);
			TextESP38.SetActive (false);
			TextING39.SetActive (true);
			TextESP39.SetActive (false);
			TextING40.SetActive (true);
			TextESP40.SetActive (false);
			TextING41.SetActive (true);
			TextESP41.SetActive (false);
			TextING42.SetActive (true);
			TextESP42.SetActive (false);
			TextING43.SetActive (true);
			TextESP43.SetActive (false);
			TextING44.SetActive (true);
			TextESP44.SetActive (false);
			TextING45.SetActive (true);
			TextESP45.SetActive (false);
			TextING46.SetActive (true);
			TextESP46.SetActive (false);

		}
		// Exact mirror of the branch above, with every true and false swapped.
		if (langaugeINT == 1) {
			TextING.SetActive (false);
			TextESP.SetActive (true);
			TextING1.SetActive (false);
			TextESP1.SetActive (true);
			TextING2.SetActive (false);
			TextESP2.SetActive (true);
			TextING3.SetActive (false);
			TextESP3.SetActive (true);
			TextING4.SetActive (false);
			TextESP4.SetActive (true);
			TextING5.SetActive (false);
			TextESP5.SetActive (true);
			TextING6.SetActive (false);
			TextESP6.SetActive (true);
			TextING7.SetActive (false);
			TextESP7.SetActive (true);
			TextING8.SetActive (false);
			TextESP8.SetActive (true);
			TextING9.SetActive (false);
			TextESP9.SetActive (true);
			TextING10.SetActive (false);
			TextESP10.SetActive (true);
			TextING11.SetActive (false);
			TextESP11.SetActive (true);
			TextING12.SetActive (false);
			TextESP12.SetActive (true);
			TextING13.SetActive (false);
			TextESP13.SetActive (true);
			TextING14.SetActive (false);
			TextESP14.SetActive (true);
			TextING15.SetActive (false);
			TextESP15.SetActive (true);
			TextING16.SetActive (false);
			TextESP16.SetActive (true);
			TextING17.SetActive (false);
			TextESP17.SetActive (true);
			TextING18.SetActive (false);
			TextESP18.SetActive (true);
			TextING19.SetActive (false);
			TextESP19.SetActive (true);
			TextING20.SetActive (false);
			TextESP20.SetActive (true);
			TextING21.SetActive (false);
			TextESP21.SetActive (true);
			TextING22.SetActive (false);
			TextESP22.SetActive (true);
			TextING23.SetActive (false);
			TextESP23.SetActive (true);
			TextING24.SetActive (false);
			TextESP24.SetActive (true);
			TextING25.SetActive (false);
			TextESP25.SetActive (true);
			TextING26.SetActive (false);
			TextESP26.SetActive (true);
			TextING27.SetActive (false);
			TextESP27.SetActive (true);
			TextING28.SetActive (false);
			TextESP28.SetActive (true);
			TextING29.SetActive (false);
			TextESP29.SetActive (true);
			TextING30.SetActive (false);
			TextESP30.SetActive (true);
			TextING31.SetActive (false);
			TextESP31.SetActive (true);
			TextING32.SetActive (false);
			TextESP32.SetActive (true);
			TextING33.SetActive (false);
			TextESP33.SetActive (true);
			TextING34.SetActive (false);
			TextESP34.SetActive (true);
			TextING35.SetActive (false);
			TextESP35.SetActive (true);
			TextING36.SetActive (false);
			TextESP36.SetActive (true);
			TextING37.SetActive (false);
			TextESP37.SetActive (true);
			TextING38.SetActive (false);
			TextESP38.SetActive (true);
			TextING39.SetActive (false);
			TextESP39.SetActive (true);
			TextING40.SetActive (false);
			TextESP40.SetActive (true);
			TextING41.SetActive (false);
			TextESP41.SetActive (true);
			TextING42.SetActive (false);
			TextESP42.SetActive (true);
			TextING43.SetActive (false);
			TextESP43.SetActive (true);
			TextING44.SetActive (false);
			TextESP44.SetActive (true);
			TextING45.SetActive (false);
			TextESP45.SetActive (true);
			TextING46.SetActive (false);
			TextESP46.SetActive (true);
		}

		// Same per-frame rule for PanelInitial. Any value of first other than 0 or 1 leaves the
		// panel unchanged.
		if(first==0){

			PanelInitial.SetActive(true);

		}if(first==1){

			PanelInitial.SetActive(false);

		}
	}



	/// <summary>
	/// Selects the TextESP set and marks the first choice as made. The objects switch the next time
	/// Update runs, while the PlayerPrefs write waits for the 0.1-second delay.
	/// </summary>
	public void español()
	{
		langaugeINT = 1;
		StartSave = 1;
		first = 1;

	}

	/// <summary>
	/// Counterpart of español for the TextING set. It also sets first to 1 and starts the same
	/// delayed save of both keys.
	/// </summary>
	public void ingles()
	{
		langaugeINT = 0;
		StartSave = 1;
		first = 1;
	}


}

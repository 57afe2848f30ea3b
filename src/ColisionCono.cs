using UnityEngine;

/// <summary>
/// Needs a scene object named "gameScenario" carrying controlHub.
/// </summary>
public class ColisionCono : MonoBehaviour // muestra el panel cuando tumbas un cono (Aparece cuando tumbas uno, se supone que tu personaje se cae y aparece el boton de reintentar)
{
    private GameObject ctrlHub;
    private controlHub outsideControls;
    public GameObject PanelColision;
    // Start is called before the first frame update
    void Start()
    {
        ctrlHub = GameObject.Find("gameScenario");
        outsideControls = ctrlHub.GetComponent<controlHub>();
    }

    public void OnTriggerEnter(Collider other)
    {

        // Only the collider tagged "Player" triggers this. It shows the crash panel and writes
        // -0.95 into controlHub.Vertical.
        if (other.gameObject.tag == "Player")
          {
            PanelColision.SetActive(true);
            outsideControls.Vertical = -0.95f;
            
          }
         
       
        }


    // Update is called once per frame
    void Update()
    {
        
    }
}

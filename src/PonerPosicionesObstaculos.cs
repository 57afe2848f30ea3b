using UnityEngine;

public class PonerPosicionesObstaculos : MonoBehaviour
{
    public int PonerPosiciones;
    public float TiempoPositions;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(PonerPosiciones == 1)
        {
            TiempoPositions += Time.deltaTime;
        }

        // The flag stays 1 for just over 0.1 s, so every InitialPosition polling it each frame
        // sees it.
        if(TiempoPositions > 0.1)
        {
            PonerPosiciones = 0;
            TiempoPositions = 0f;
        }
    }

    public void PonerPositions(string pPonerPositions)
    {
        PonerPosiciones = 1;
    }
}

using UnityEngine;
using UnityEngine.EventSystems;

	namespace UnityStandardAssets.CrossPlatformInput {
    /// <summary>
    /// While a button is held it writes ValorQueQuieres into controlHub.VerticalMassShift. Release
    /// writes 0.
    /// </summary>
    public class Axis3TouchButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler // Controles de la moto: ir hacia delante o hacia atras
    {
        
        public string axisName = "VerticalMassShift"; // nombre utilizado para CrossPlatformInputManager.SetAxis() en el script controlHub
        public float axisValue = 1; // en este caso dejar 1

        /// <summary>
        /// This per-button value is what OnPointerDown sends to controlHub.
        /// </summary>
        public float ValorQueQuieres = 1; // esta es la variable que tienes que cambiar, te va acelerar o ir hacia atras, depende del boton

        private GameObject ctrlHub;
        private controlHub outsideControls;
        private Axis3TouchButton m_PairedWith; // Which button this one is paired with
        private CrossPlatformInputManager.VirtualAxis m_Axis; // A reference to the virtual axis as it is in the cross platform input


        void Start()
        {
            ctrlHub = GameObject.Find("gameScenario"); //el objeto que tiene el script de la accion física de mover la moto, desde el official asset
            // Needs a scene object named "gameScenario" carrying controlHub.
            outsideControls = ctrlHub.GetComponent<controlHub>();
        }

        void OnEnable() // lo utiliza el assets
        {


            // Buttons with the same axisName share one virtual axis. The first to enable registers
            // it, and later ones take the existing reference.
            if (!CrossPlatformInputManager.AxisExists(axisName)) // lo utiliza el assets
            {
                // if the axis doesnt exist create a new one in cross platform input
                m_Axis = new CrossPlatformInputManager.VirtualAxis(axisName);
                CrossPlatformInputManager.RegisterVirtualAxis(m_Axis);
            }
            else
            {
                m_Axis = CrossPlatformInputManager.VirtualAxisReference(axisName);
            }
            FindPairedButton();
        }

        private void FindPairedButton() // lo utiliza el assets
        {
            
            // If several other buttons share the name, the last one found is kept. If none do,
            // m_PairedWith stays null.
            var relatedButtons = FindObjectsOfType(typeof (Axis3TouchButton)) as Axis3TouchButton[];

            if (relatedButtons != null)
            {
                for (int i = 0; i < relatedButtons.Length; i++)
                {
                    if (relatedButtons[i].axisName == axisName && relatedButtons[i] != this)
                    {
                        m_PairedWith = relatedButtons[i];
                    }
                }
            }
        }

        void OnDisable() // lo utiliza el assets
        {
            // Removing the axis unregisters it by name, which also affects any other button
            // sharing that axis.
            m_Axis.Remove();
        }

        public void OnPointerDown(PointerEventData data) //lo utiliza el assets pero le he añadido una acción
        {
            // Pairing is retried on press because a partner enabled later may not have existed
            // during OnEnable.
            if (m_PairedWith == null)
            {
                FindPairedButton();
            }

            outsideControls.VerticalMassShift = ValorQueQuieres; //el valor de controlHub.VerticalMassShift ahora será igual a la variable ValorQueQuieres
        }

        public void OnPointerUp(PointerEventData data) // lo utiliza el assets pero le he añadido una acción
        {
           
            // Release always writes 0, so releasing one button also cancels a shift held by the
            // other.
            outsideControls.VerticalMassShift = 0; // esto quiere decir que el valor de controlHub.VerticalMassShift es 0, ya no se mueve vertical

        }

        

    }
}

using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>
    /// Touch button that writes ValorQueQuieres straight to controlHub.Vertical and drives the
    /// brake lights.
    /// </summary>
    public class AxisTouchButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public string axisName = "Vertical";
        public float axisValue = 1;

        public float ValorQueQuieres = 1f;

        public GameObject LuzTraseraOn;
        public GameObject LuzTraseraOn2;

        private GameObject ctrlHub;
        private controlHub outsideControls;

        private AxisTouchButton m_PairedWith; 
        private CrossPlatformInputManager.VirtualAxis m_Axis; // A reference to the virtual axis as it is in the cross platform input


        void Start()
        {
            ctrlHub = GameObject.Find("gameScenario");
            outsideControls = ctrlHub.GetComponent<controlHub>();
        }

        void Update()
        {
            // Both rear lights are on only while Vertical is negative, which means braking.
            if ( outsideControls.Vertical < 0f)
            {
                LuzTraseraOn.SetActive(true);
            }

            if (outsideControls.Vertical >= 0f)
            {
                LuzTraseraOn.SetActive(false);
            }

            if (outsideControls.Vertical < 0f)
            {
                LuzTraseraOn2.SetActive(true);
            }

            if (outsideControls.Vertical >= 0f)
            {
                LuzTraseraOn2.SetActive(false);
            }
        }

        /// <summary>
        /// The named virtual axis is registered only if no other button has done so yet. Otherwise
        /// the existing one is shared.
        /// </summary>
        void OnEnable()
        {
            // add an axis named by the axisName in the inspector if it does not exist 
            if (!CrossPlatformInputManager.AxisExists(axisName))
            {
                // add a new axis named axisName 
                m_Axis = new CrossPlatformInputManager.VirtualAxis(axisName);
                CrossPlatformInputManager.RegisterVirtualAxis(m_Axis);
            }
            else
            { 
                m_Axis = CrossPlatformInputManager.VirtualAxisReference(axisName); 
            }
            FindPairedButton();
        }

        /// <summary>
        /// When several buttons share the axis name, the last one found wins. With no match,
        /// m_PairedWith stays null.
        /// </summary>
        void FindPairedButton()

        { 
            // find the other button witch which this button should be paired 
            // (it should have the same axisName) 
            var otherAxisButtons = FindObjectsOfType(typeof (AxisTouchButton)) as AxisTouchButton[]; 
            
            if (otherAxisButtons != null)
            { 
                for (int i = 0; i < otherAxisButtons.Length; i++)
                {
                    if (otherAxisButtons[i].axisName == axisName && otherAxisButtons[i] != this)
                    {
                        m_PairedWith = otherAxisButtons[i];
                    }
                } 
            }
        }


        /// <summary>
        /// Removing the axis here unregisters it for every button that shares the name.
        /// </summary>
        void OnDisable()
        {
            // The object is `m_Axis` union in `CrossPlatformInputManager` so we must call 
            // this function when we don't need it anymore, to destroy the object `m_Axis`
            m_Axis.Remove();
        }


        public void OnPointerDown(PointerEventData data)
        {
            // Pairing is retried on press, in case the other button was enabled after this one.
            if (m_PairedWith == null)
            {
                FindPairedButton(); 
            }

            // The value goes to controlHub rather than to m_Axis, so the virtual axis value is
            // never set here.
            outsideControls.Vertical = ValorQueQuieres;
        }

        public void OnPointerUp(PointerEventData data)
        {
            // released, so set axis to zero

            outsideControls.Vertical = 0f;
        }
    }
}

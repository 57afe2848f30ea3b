// Stand-in for Unity's EventSystems: the pointer event data and the pointer handler interfaces.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public GameObject pointerEnter { get; set; }
        public Vector2 position { get; set; }
        public Camera pressEventCamera { get; set; }
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}

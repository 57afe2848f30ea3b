/*
 * Draws the child transforms as a closed loop in hierarchy order, in the editor while this object
 * is selected, each node marked by a 0.3 wire sphere.
 */
using System.Collections.Generic;
using UnityEngine;

public class PathB : MonoBehaviour
{
    public Color lineColor;

    List<Transform> nodes = new List<Transform>();

    void OnDrawGizmosSelected()
    {
        Gizmos.color = lineColor;

        Transform[] pathTransform = GetComponentsInChildren<Transform>();
        nodes = new List<Transform>();

        for(int i = 0; i < pathTransform.Length; i++)
        {
            // GetComponentsInChildren also returns this object's own transform.
            if(pathTransform[i] != transform)
            {
                nodes.Add(pathTransform[i]);
            }
        }

        for(int i = 0; i < nodes.Count; i++)
        {
            Vector3 currentNode = nodes[i].position;
            Vector3 previousNode = Vector3.zero;

            if (i > 0)
            {
                previousNode = nodes[i - 1].position;
            }
            else if(i == 0 && nodes.Count > 1)
            {
                // With nodes A, B, C, this draws C to A and closes the loop; a single node gets a
                // line from the world origin.
                previousNode = nodes[nodes.Count - 1].position;
            }

            Gizmos.DrawLine(previousNode, currentNode);
            Gizmos.DrawWireSphere(currentNode, 0.3f);
        }

    }

}

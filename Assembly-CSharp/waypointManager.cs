using UnityEngine;

public class waypointManager : MonoBehaviour {
	/// <summary>
	/// The last point drawn; each redraw starts it at this object's own Transform, the first point.
	/// </summary>
	Vector3 lastPos = Vector3.zero;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Draws every child as a sphere linked in hierarchy order by lines.
	/// </summary>
	void OnDrawGizmos(){
		// Includes this object's own Transform, so it is the first point.
		Transform[] waypoints = gameObject.GetComponentsInChildren <Transform>();
		lastPos = transform.position;

		foreach(Transform waypoint in waypoints){
			Gizmos.color = Color.red;
			Gizmos.DrawSphere(waypoint.position, 3f);

				Gizmos.color = Color.green;
				Gizmos.DrawLine(lastPos,waypoint.position);
				lastPos = waypoint.position;
			
		}
	}
}

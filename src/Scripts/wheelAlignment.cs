using System;
using UnityEngine;

[Serializable]
public class wheelAlignment : MonoBehaviour
{
	// The corresponding wheel collider
	public WheelCollider CorrespondingCollider;

	// A bit of 3D models on the ground
	public GameObject SlipPrefab;

	public float RotationValue = 0.0f;

	// Update is called once per frame
	public virtual void  Update (){
		// Find the Collider's 'ground' position by raycasting downward from the center 
		// in the collider's space
		RaycastHit hit = new RaycastHit();
		
		Vector3 ColliderCenterPoint = CorrespondingCollider.transform.TransformPoint( CorrespondingCollider.center );
		
		if ( Physics.Raycast( ColliderCenterPoint, -CorrespondingCollider.transform.up, out hit, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius) ) {
			transform.position = hit.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
		}
		// The wheel isn't touching the ground, so set it to the max extension
		else{
			transform.position = ColliderCenterPoint - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;
		}
		
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler( RotationValue , CorrespondingCollider.steerAngle, 0 );
		RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;
		
		
		// Place small 3D models at the wheel's contact points with 
		// the ground for some minor coolness
		WheelHit Hit = new WheelHit();
		CorrespondingCollider.GetGroundHit( out Hit );
		
		if ( Mathf.Abs( Hit.sidewaysSlip ) > 1.5f )
			if ( SlipPrefab )
				Instantiate( SlipPrefab, Hit.point, Quaternion.identity );
	}
}

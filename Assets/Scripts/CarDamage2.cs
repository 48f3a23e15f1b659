using UnityEngine;

/// <summary>
/// Tracks health, shows smoke and crash effects as it falls, and dents child meshes around each
/// collision point.
/// </summary>
public class CarDamage2 : MonoBehaviour {
	public float health = 100;
	public float maxMoveDelta = 1.0f;
	public float maxCollisionStrength = 50.0f;
	public float YforceDamp = 0.1f;//small damp for y force, decrease it to increase deform on y axis
	public float demolutionRange = 0.5f;//mininum vertex changeable distance from collision point (distance is world space)
	private float timer =0;
	private bool playerDead;
	private bool playerduman;
	private bool playerdumanbz;
	private MeshFilter[] meshfilters;
	private float sqrDemRange;
	
	public GameObject ptseskes;
	public GameObject ledkes;
	public GameObject dumanbz;
	public GameObject duman;
	public GameObject patlama;
	public GameObject firesound;
	public GameObject srencrash;
	public GameObject telsound;
	public GameObject crashcam;
	public GameObject falcam;
	public GameObject 		crasyaz;
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	public GameObject g5;
	public GameObject g6;
	public GameObject g7;
	public GameObject g8;
	
	void Update()
	{
	
		// These checks run every frame and are nested, so the 50 check is reached only at 75 or
		// below and the 0 check only at 50 or below.
		if (health <= 75)
		{
			dumanbz.gameObject.SetActive(true);
		 if(!playerdumanbz)
			{
				// PlayerDying sets playerDead, so once health has reached 75 the zero branch below
				// takes the else path and shows the explosion.
				PlayerDying();
			}
			else
				{
				}
			{
		if (health <=50)
				{
					dumanbz.gameObject.SetActive(false);
					duman.gameObject.SetActive(true);
					 if(!playerduman)
						{
							PlayerDying();
						}
						else
							{
							}

			
				{
		
		if (health <= 0)
				{
					g1.gameObject.SetActive(false);
					g2.gameObject.SetActive(false);
					g3.gameObject.SetActive(false);
					g4.gameObject.SetActive(false);
					g5.gameObject.SetActive(false);
					g6.gameObject.SetActive(false);
					g7.gameObject.SetActive(false);
					g8.gameObject.SetActive(false);
					crasyaz.gameObject.SetActive(true);
					falcam.gameObject.SetActive(false);
					crashcam.gameObject.SetActive(true);
						telsound.gameObject.SetActive(false);
					firesound.gameObject.SetActive(true);
					srencrash.gameObject.SetActive(true);
				// The car is stopped, and its drive and steering components are switched off, so
				// it no longer takes input after death.
				rigidbody.constraints = RigidbodyConstraints.FreezePositionZ;
		GetComponent<CarControllerdrive>().enabled = false;
		GetComponent<AndDireksiyondrive>().enabled = false;
				 ptseskes.gameObject.SetActive(false);
				 ledkes.gameObject.SetActive(false);
				 duman.gameObject.SetActive(false);
					 if(!playerDead)
						{
							PlayerDying();
						}
						else
							{
								PlayerDead();
							}
				}
			
			
			}
		}
	
	}
	}
	
	}
	void PlayerDying()
	{
		playerDead = true;
	}
	void PlayerDead()
	{
		patlama.gameObject.SetActive(true);
	}
	void Playerduman()
	{
		duman.gameObject.SetActive(true);
	}
	void Playerdumanbz()
	{
		dumanbz.gameObject.SetActive(true);
	}



	//Start is called when the GameOject that this object is attacted to is created
	public void Start () {
		crasyaz.gameObject.SetActive(false);
		falcam.gameObject.SetActive(true);
		crashcam.gameObject.SetActive(false);
		firesound.gameObject.SetActive(false);
		srencrash.gameObject.SetActive(false);
		//cache all meshfilters
		if(optionalMeshList.Length>0)
		{
			meshfilters = optionalMeshList;
		}
		else
		{
			meshfilters = GetComponentsInChildren<MeshFilter>();
		}
		//cache sqr distance controll: to avoid calculation in the pipeline
		sqrDemRange = demolutionRange * demolutionRange;
		patlama.gameObject.SetActive(false);
		duman.gameObject.SetActive(false);
		dumanbz.gameObject.SetActive(false);
	}
	//Normal damage function: decreases your health
	public void TakeDamage (float amount)
	{
		health -= amount;
			
		}
	public float impactDirManipulator; //blend between vertex direction and direction to car's center
	public MeshFilter[] optionalMeshList; //optional mesh filters you want to get deformed
	//Code applied on your GameObject when it's collide with other rigidbody based objects
	public AudioSource carpses;
	
	void OnCollisionEnter (Collision collision) {
	
	carpses.Play();
		// Each hit costs 5, so 100 health shows light smoke after 5 hits, heavy smoke after 10,
		// and the crash after 20.
		Vector3 force = collision.relativeVelocity;
		// With YforceDamp 0.1, a vertical speed of 10 counts as 1.
		force.y *= YforceDamp;
		TakeDamage (5);
		Vector3 originPos = transform.position - collision.contacts[0].point;
		carpses.Play();

		// The dot product compares the contact normal with the direction to the car centre. A
		// negative result clamps to 0 below, so that hit leaves no dent.
		float forceMagnitude = force.magnitude * Vector3.Dot(collision.contacts[0].normal, originPos.normalized);
		// Example: a magnitude of 25 with maxCollisionStrength 50 gives a force of 0.5.
		OnMeshForce(collision.contacts[0].point, Mathf.Clamp01(forceMagnitude/maxCollisionStrength));//deform object on contact point with collision coefficent
		
	}
	
	public void OnMeshForce(Vector4 originPosAndForce)
	{
		carpses.Play();
		// xyz is the position and w is the force. The Vector3 overload drops w from the position.
		OnMeshForce( originPosAndForce, originPosAndForce.w);
	}
	//function that affect mesh deformation
	public void OnMeshForce(Vector3 originPos, float force)
	{
		carpses.Play();
		force = Mathf.Clamp01(force);//make sure force magnitude between 0,1
		foreach(MeshFilter filter in meshfilters)
		{
			//warning: first code vertex local space and pass to world space bec user wants to affect world space range
			Vector3[] verts = filter.mesh.vertices;
			for(int i=0; i<verts.Length; i++)
			{
				Vector3 transformedVert = Vector3.Scale (verts[i], filter.transform.lossyScale);
				Vector3 vertWorldSpaceLoc = filter.transform.position + filter.transform.rotation * transformedVert;
				
				Vector3 cPoint = vertWorldSpaceLoc - originPos;
				//get directional info for impact direction manipulation
				Vector3 originDir = transform.position - vertWorldSpaceLoc; originDir.y = 0;
				//look if it's in radius
				if(cPoint.sqrMagnitude<sqrDemRange)
				{
					//calculate affectoness relative to distance to original hit point
					float distCtrl = Mathf.Clamp01(cPoint.sqrMagnitude/sqrDemRange);
					//lerp according to distance and coefficent of f force
					float scaledMagnitude = force * (1-distCtrl) * maxMoveDelta;
					//mix vertex relative direction and hit direction relative to car's center 
					Vector3 searchDir = Vector3.Slerp(cPoint, originDir, impactDirManipulator).normalized * scaledMagnitude;
					//convert it to local space
					verts[i] += Quaternion.Inverse (filter.transform.rotation) * searchDir;
				}
			}
			//assign modified mesh's vertex and update it's bounds
			filter.mesh.vertices = verts;
			// Bounds are recalculated so that culling follows the dented shape.
			filter.mesh.RecalculateBounds();
		}

		
	}
}

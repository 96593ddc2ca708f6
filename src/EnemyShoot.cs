/*
 * Makes an enemy react to the object tagged Player each frame: within 10 units it faces it,
 * triggers Shoot and schedules LaunchWeapon a second later; within 30 units it stops hoMove and
 * walks toward it. Die swaps the enemy for a short-lived DeadAI copy.
 */
using UnityEngine;

	public class EnemyShoot : MonoBehaviour {

		GameObject Target;
		public Animator anim;
		public GameObject shoot1;
		public GameObject shoot2;
		public GameObject[] WeaponLists;
		public int CurrentWeapon;
		public bool dead;
		public GameObject DeadAI;
		public GameObject Enemy;
		
	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {

		// The player is looked up every frame, so nothing happens while no object has the Player
		// tag.
		Target = GameObject.FindWithTag ("Player");

		if(Target == null)
			return;
				if (Vector3.Distance (this.gameObject.transform.position, Target.transform.position) < 10f) {
						anim.SetTrigger ("Shoot");
						// Keeping the enemy's own height makes LookAt turn it only about the
						// vertical axis.
						Vector3 aimPoint = new Vector3 (Target.transform.position.x, transform.position.y, Target.transform.position.z);
						transform.LookAt (aimPoint);
						// At most one shot is pending, capping fire near once per second.
						if (!IsInvoking ("LaunchWeapon")) Invoke ("LaunchWeapon", 1f); 
				} else if (Vector3.Distance (this.gameObject.transform.position, Target.transform.position) < 30f) {
						gameObject.GetComponent<hoMove> ().Stop ();
						Vector3 aimPoint = new Vector3 (Target.transform.position.x, transform.position.y, Target.transform.position.z);
						transform.position = Vector3.MoveTowards (gameObject.transform.position, Target.transform.position, 2f * Time.deltaTime);
						transform.LookAt (aimPoint);


				}
		
	
	}
	
	public void LaunchWeapon(){
		// An index past the end or an empty slot skips the shot.
		if(CurrentWeapon < WeaponLists.Length && WeaponLists[CurrentWeapon] != null){
			WeaponLists[CurrentWeapon].gameObject.GetComponent<WeaponLauncher> ().Shoot();
		}
	}

	public void Die(){

			this.gameObject.SetActive (false);
					dead = true;
						anim.SetTrigger ("Dead");
			GameObject mAI = null;
			mAI = Instantiate (DeadAI, transform.position, transform.rotation);
						// The copy's rigidbodies are pushed along the player's forward direction,
						// and the copy is removed after 3 seconds.
						Rigidbody[] list = mAI.GetComponentsInChildren < Rigidbody > ();
						foreach (Rigidbody body in list) {
								body.AddForce (Target.transform.forward * 1000);

						}
			Destroy (shoot1);
			Destroy (shoot2); 
			Destroy(mAI,3f);

	}
	public void offthis_obj(){
		

	}
	
	public void onHit(){
		anim.SetTrigger ("Hit");
	}
}

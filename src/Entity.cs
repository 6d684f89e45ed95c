/*
 * Tracks health for an animated object; damage that drops health to zero or below sets the Dead
 * animation flag, runs Die's sound and explosion effects, reveals two coin objects, and destroys
 * the object after three seconds.
 */
using UnityEngine;

public class Entity : MonoBehaviour {
	
	public float health;
	
	public Animator anim;
	
	public Collider killTrig;
	
	public GameObject kaboom;
	public GameObject coins;
	public GameObject coin2;
	
	// Use this for initialization
	public void Start () {
	
		anim = GetComponent<Animator>();
	
	}
	
	public virtual void TakeDamage(float dmg)
	{
		health -= dmg;
		
		if (health <= 0)
		{
			
			anim.SetBool("Dead", true);
			
			Die();
			
			Destroy(gameObject, 3);
			
			coins.SetActive(true);
			
			coin2.SetActive(true);
		}
		else
		{
			anim.SetBool("Dead", false);
		}
}
	/// <summary>
	/// Also removes the kill trigger collider, so it no longer fires once dead.
	/// </summary>
	public virtual void Die() 
	{
			Debug.Log("Dead");
			
			audio.Play();
			
			Destroy(killTrig);
			
			kaboom.SetActive(true);
	}
	
}

/*
 * While the Main.bx2d bonus is on and the level is running, counts Main.bx2Time down by frame time
 * and ends the bonus at 0 or below. Meanwhile it pulses this object's scale up by 0.5 in x and y
 * and back, 0.5 s each way, switching direction through puf.
 */
using UnityEngine;

public class DoubleSkript : MonoBehaviour {
int puf;
Vector3 Startscale;
Vector3 Overscale;
Vector3 Endscale;
	
float startTimex;

	void Start () 
	{
		Startscale = transform.localScale;
		Endscale = new Vector3(Startscale.x+0.5F,Startscale.y+0.5F,Startscale.z);

	}
	
	void Update () 
	{
	if(Main.bx2d && Main.lvlend == false)
	{
		Main.bx2Time -= 1 * Time.deltaTime;
		if(Main.bx2Time <= 0){
		Main.bx2d = false;
		}
		if(puf == 0){
		float percVzdialenost = (Time.time - startTimex)/0.5F;
		Overscale = Vector3.Lerp(Startscale,Endscale,percVzdialenost);
		transform.localScale = Overscale;
		if(percVzdialenost >= 1.0F)
		{
		puf = 1;
		startTimex = Time.time;
		}
		}
		if(puf == 1)
		{
		float percVzdialenost = (Time.time - startTimex)/0.5F;
		Overscale = Vector3.Lerp(Endscale,Startscale,percVzdialenost);
		transform.localScale = Overscale;
		if(percVzdialenost >= 1.0F){
		puf = 0;
		startTimex = Time.time;
		}
		}
	}else{
		// Outside the bonus the phase resets, so the next pulse starts by growing.
		puf = 0;
	}
	}
}

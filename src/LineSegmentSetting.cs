using UnityEngine;

/// <summary>
/// A marching line of the world map from StartCell to EndCell (a unit a cell, on the map's x/z
/// plane, LineHeight above it), set on the shared update. Its army marker (army, a child of the
/// line) marches from the start cell at Speed cells a second from the march's start time, and is
/// at the end cell once the march's end time has come: ArmyPos cells along the line, ShowLength
/// cells of the line ahead of it.
/// </summary>
public class LineSegmentSetting : ThreadMonoBehavior
{
	public Vector2 StartCell;
	public Vector2 EndCell;
	public int LineType;
	public float ShowLength;
	public float LineHeight;
	public double Speed;
	public float ArmyPos;
	public int LineMaxSpeed;
	public Transform army;
	private double _startTime;
	private double _endTime;
	// the server's time less the engine's
	private double _serverOffset;

	public void SetPosition(float startX,float startY,float endX,float endY)
	{
		StartCell=new Vector2(startX,startY);
		EndCell=new Vector2(endX,endY);
		transform.localPosition=new Vector3(startX,LineHeight,startY);
		transform.localRotation=Quaternion.LookRotation(new Vector3(endX-startX,0f,endY-startY));
	}

	/// <summary> The march runs from startTime to endTime at speed; serverTime is the server's time now (seconds). </summary>
	public void SetArmyTime(double startTime,double endTime,double serverTime,double speed)
	{
		_startTime=startTime;
		_endTime=endTime;
		_serverOffset=serverTime-Time.time;
		Speed=speed;
	}

	/// <summary> 0 hides the line, 1 shows the line alone, 2 the line and its army. </summary>
	public void SetShowType(int type)
	{
		gameObject.SetActive(type!=0);
		army.gameObject.SetActive(type==2);
	}

	public void CustomUpdate()
	{
		double now=Time.time+_serverOffset;
		float length=(EndCell-StartCell).magnitude;
		ArmyPos=now>=_endTime?length:Mathf.Clamp((float)((now-_startTime)*Speed),0f,length);
		ShowLength=length-ArmyPos;
		army.localPosition=new Vector3(0f,0f,ArmyPos);
	}
}

/*
 * Holds a goal's type and target count; IsFinishMission reports the goal as done once a count
 * reaches or passes the target, so para 5 with count 5 is finished.
 */
using UnityEngine;

public class Mission  //目标
{
	public MissionType missionType;  //目标种类
    public int para;  //目标数量

    public void setMission(MissionType _missionType, int _para)
    {
        missionType = _missionType;
        para = _para;
    }

    public bool IsFinishMission(int count)
    {
        if (count >= para)
        {
            return true;
        }
        return false;
    }
	
}

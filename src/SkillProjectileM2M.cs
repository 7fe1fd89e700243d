/*
 * PvP variant of the skill projectile. Init receives the target transform directly, aims, and sets
 * the start speed, so it must be called before the first Update. Movement matches SkillProjectile,
 * and on arrival the hit handling passes to PVPBattleManager with the target and hit indices.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillProjectileM2M : MonoBehaviour
{
    SkillParticleConfigManager.SKILL_PARTICLE ParticleData;

    Transform TargetTF;

    float CurV;

    int targetIndex;

    List<GameObject> stayParticleList;

    int hitTimeIndex;

    List<int> hitIndexList;

    BoolRef hasArrived;

    public void Init(SkillParticleConfigManager.SKILL_PARTICLE data, Transform actor, int targetindex, List<GameObject> stayparticlelist, int hittimeindex, List<int> hitindexlist, BoolRef arrived)
    {
        ParticleData = data;
        TargetTF = actor;

        

        transform.LookAt(TargetTF);

        CurV = ParticleData.InitVelocity;

        targetIndex = targetindex;

        stayParticleList = stayparticlelist;

        hitTimeIndex = hittimeindex;

        hitIndexList = hitindexlist;

        // The BoolRef is shared with the caller. It is reset to false here and set to true on
        // arrival, so the caller can tell when the projectile has hit.
        hasArrived = arrived;
        hasArrived.value = false;
    }

    // Update is called once per frame
    void Update()
    {
        float moveDistance = CurV * Time.deltaTime;

        float distance = Vector3.Distance(this.transform.position, TargetTF.position);

        // Snaps onto the target when this frame's step covers the remaining distance.
        if (moveDistance >= distance)
        {
            this.transform.position = TargetTF.position;
            HitTarget();
        }
        else
        {
            this.transform.position += (TargetTF.position - this.transform.position).normalized * moveDistance;
        }

        CurV += ParticleData.Acceleration * Time.deltaTime;

        if (CurV > ParticleData.MaxVelocity)
        {
            CurV = ParticleData.MaxVelocity;
        }
    }

	private void HitTarget()
	{
        hasArrived.value = true;
        PVPBattleManager.Instance.PlayHitParticlesCoroutine(targetIndex, ParticleData, stayParticleList, hitTimeIndex, hitIndexList);
        Destroy(this.gameObject);
	}
}

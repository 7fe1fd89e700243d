/*
 * Moves a skill projectile toward a hit socket, speeding up each frame up to a cap, and on arrival
 * plays the hit effects and destroys itself. Init must set the particle data and the actor before
 * Start, which resolves the socket and aims the projectile.
 */
using UnityEngine;

public class SkillProjectile : MonoBehaviour {

    SkillParticleConfigManager.SKILL_PARTICLE ParticleData;
    SHOW_SKILL_HIT ShowSkillHit;

    Transform TargetActor;
    Transform TargetTF;

    float CurV;

    // Use this for initialization
    void Start ()
    {
        // Three socket names map to fixed camera effect targets on BattleManager. Any other name
        // is looked up as a child of the target actor.
        if (ParticleData.OrbsHitSocket == "MainCameraEffectTargetLow")
        {
            TargetTF = BattleManager.Instance.mainCameraEffectTargetLow.transform;
        }
        else if (ParticleData.OrbsHitSocket == "MainCameraEffectTargetMid")
        {
            TargetTF = BattleManager.Instance.mainCameraEffectTargetMid.transform;
        }
        else if (ParticleData.OrbsHitSocket == "MainCameraEffectTargetHigh")
        {
            TargetTF = BattleManager.Instance.mainCameraEffectTargetHigh.transform;
        }
        else
        {
            TargetTF = HelperTools.FindChildTransform(TargetActor, ParticleData.OrbsHitSocket).transform;
        }
        transform.LookAt(TargetTF);
        CurV = ParticleData.InitVelocity;
    }

    public void Init(int actionID, SkillParticleConfigManager.SKILL_PARTICLE data, Transform actor)
    {
        ParticleData = data;
        TargetActor = actor;
    }

    // Update is called once per frame
    void Update ()
    {
        float moveDistance = CurV * Time.deltaTime;

        float distance = Vector3.Distance(this.transform.position, TargetTF.position);

        // If this frame's step reaches the target, the projectile snaps onto it instead of
        // overshooting; for example, at speed 10 and 0.02 seconds, a step is 0.2 units.
        if (moveDistance >= distance)
        {
            this.transform.position = TargetTF.position;
            HitTarget();
        }
        else
        {
            this.transform.position += (TargetTF.position - this.transform.position).normalized * moveDistance;
        }

        // Acceleration is applied after moving, so the first frame moves at InitVelocity.
        CurV += ParticleData.Acceleration * Time.deltaTime;

        if (CurV > ParticleData.MaxVelocity)
        {
            CurV = ParticleData.MaxVelocity;
        }
    }

    private void HitTarget()
    {
        if (ParticleData.cameraShake)
        {
            ShakeCamera.AttachShakeCamera(ParticleData.cameraShakeTime, ParticleData.cameraShakePixelDelta);
        }
        for (int i = 0; i < ParticleData.HitParticleList.Count; i++)
        {
            BattleManager.Instance.PlaySingleParticle(ParticleData.HitParticleList[i]);
        }
        Destroy(this.gameObject);
    }
}

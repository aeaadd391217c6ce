/*
 * Eases the character's hands onto two target transforms while the player is carrying. Update
 * ramps a shared 0–1 blend toward 1 or 0 over grabTime seconds, and OnAnimatorIK applies it as
 * position and rotation weights.
 */
using UnityEngine;
public class GrabSystem : MonoBehaviour
{
    Animator animator;

    public Transform objLeftHand;
    public Transform objRightHand;

    float alpha;
    float grabTime = 0.5f;

    void Awake()
    {
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerMotion.instance.carrying)
        {
            alpha += Time.deltaTime / grabTime;
        }
        else
        {
            alpha -= Time.deltaTime / grabTime;
        }
        // Clamping stops the ramp from overshooting, so a change in carrying starts reversing the
        // blend on the next frame.
        alpha = Mathf.Clamp01(alpha);
    }

    void OnAnimatorIK(int layerIndex)
    {
        //LeftHand
        animator.SetIKPositionWeight(AvatarIKGoal.LeftHand, Mathf.SmoothStep(0,1,alpha));
        // SmoothStep eases the linear ramp; for example, alpha 0.25 gives a weight of about 0.156.
        animator.SetIKRotationWeight(AvatarIKGoal.LeftHand, Mathf.SmoothStep(0, 1, alpha));
        animator.SetIKPosition(AvatarIKGoal.LeftHand, objLeftHand.position);
        animator.SetIKRotation(AvatarIKGoal.LeftHand, objLeftHand.rotation);

        //RightHand
        animator.SetIKPositionWeight(AvatarIKGoal.RightHand, Mathf.SmoothStep(0, 1, alpha));
        animator.SetIKRotationWeight(AvatarIKGoal.RightHand, Mathf.SmoothStep(0, 1, alpha));
        animator.SetIKPosition(AvatarIKGoal.RightHand, objRightHand.position);
        animator.SetIKRotation(AvatarIKGoal.RightHand, objRightHand.rotation);
    }
}

/*
 * Builds the components, broadcasts Awake once, then for each argument runs that many seconds of
 * 60-per-second Update and OnAnimatorIK frames, toggling carrying (even-indexed arguments carry),
 * and prints both IK slots.
 */
using System.Numerics;
using UnityEngine;

var animator = new Animator();
var player = new PlayerMotion();
new GrabSystem
{
    objLeftHand = new Transform(new Vector3(-1, 1, 1), Quaternion.Identity),
    objRightHand = new Transform(new Vector3(1, 1, 1), new Quaternion(0, 0, 0.6f, 0.8f))
};
MonoBehaviour.SendMessage("Awake");
Time.deltaTime = 1 / 60f;
for (int i = 0; i < args.Length; i++)
{
    player.carrying = i % 2 == 0;
    for (int frame = 0; frame < double.Parse(args[i]) * 60; frame++)
    {
        MonoBehaviour.SendMessage("Update");
        MonoBehaviour.SendMessage("OnAnimatorIK", 0);
    }
    Console.WriteLine(string.Join(" ", animator.ik));
}

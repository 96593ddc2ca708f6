/*
 * Builds an enemy soldier with movement, animator and shooting components and arms it with one
 * launcher plus an empty weapon slot. It then steps frames as a Player object approaches, printing
 * position, trigger and shot count, and finally switches to the empty slot, hits the soldier and
 * kills it.
 */
using System;
using UnityEngine;

var soldier = new GameObject ();
soldier.AddComponent<hoMove> ();
var enemy = soldier.AddComponent<EnemyShoot> ();
enemy.anim = soldier.AddComponent<Animator> ();
var launcher = new GameObject ().AddComponent<WeaponLauncher> ();
enemy.WeaponLists = new[] { launcher.gameObject, null };
enemy.DeadAI = new GameObject ().AddComponent<Rigidbody> ().gameObject;
// With a delta of one, each Frame call advances the stub clock by one second.
Time.deltaTime = 1;
enemy.Frame ();
var player = new GameObject { tag = "Player" };
player.transform.forward = new (1, 0, 0);
foreach (var x in new[] { 40, 20, 15, 5, 5, 5 }) {
	player.transform.position = new (x, 0, 0);
	enemy.Frame ();
	Console.WriteLine ($"{x}: {enemy.transform.position} {enemy.anim.trigger} {launcher.shots}");
}
enemy.CurrentWeapon = 1;
enemy.LaunchWeapon ();
enemy.onHit ();
Console.WriteLine (enemy.anim.trigger);
enemy.Die ();
Console.WriteLine ($"{enemy.anim.trigger} {GameObject.all[^1].GetComponent<Rigidbody> ().force}");

// Plays the engine's part: makes the scripts and runs their frames.
using UnityEngine;

// Awake runs inside the constructor, so GameManager.Instance is set before the other scripts
// exist.
new GameManager();
var cube = new movcube();
var rotator = new rotator { arrow = new GameObject { activeSelf = false } };
var counter = new stonCount();
var water = new WaterScroller();
// Sharing the scroller's GameObject lets its GetComponent<Renderer> find this renderer.
var renderer = new Renderer { gameObject = water.gameObject };
// Runs args[0] seconds at 50 frames of 0.02 s each, so "1.5" gives 75 frames.
for (var frame = 0; frame < float.Parse(args[0]) * 50; frame++) MonoBehaviour.Tick(0.02f);
foreach (var tag in args[1..])
{
    var other = new Collider { gameObject = new GameObject { tag = tag } };
    rotator.SendMessage("OnTriggerEnter", other);
    counter.SendMessage("OnTriggerEnter", other);
}
MonoBehaviour.print($"cube {cube.transform.localPosition:F1} rotator {rotator.transform.eulerAngles:F1} water {renderer.material.offset:F1} arrow {rotator.arrow.activeSelf}");

/*
 * Wires WinCollision and dMovement on one player to canvases, particles, an animation and a
 * button, sends Start once, then runs one frame per console line and prints the resulting state.
 */
using UnityEngine;
using UnityEngine.UI;

var player = new GameObject();
var audioS = player.AddComponent<AudioSource>();
var wC = player.AddComponent<WinCollision>();
var dM = player.AddComponent<dMovement>();
wC.gOU = new GameObject();
var canvas = wC.gOU.AddComponent<Canvas>();
wC.gOU2 = new GameObject();
wC.gOU2.AddComponent<Canvas>();
wC.dTip = new GameObject();
var tipPS = wC.dTip.AddComponent<ParticleSystem>();
dM.gOd = new GameObject();
var anim = dM.gOd.AddComponent<Animation>();
dM.gOb = new GameObject();
var button = dM.gOb.AddComponent<Button>();
dM.wC = wC;
player.SendMessage("Start");

string line;
while ((line = System.Console.ReadLine()) != null)
{
    // GetButtonDown matches only this exact line, so each line presses one button for one frame.
    Input.buttonDown = line;
    if (line == "click") button.onClick.Invoke();
    player.SendMessage("Update");
    var clip = anim.playing;
    // A clip started at 0 reaches 1 after two lines.
    if (clip != null) clip.normalizedTime += 0.5f;
    System.Console.WriteLine($"{clip?.name} {clip?.normalizedTime} win {canvas.enabled} sound {audioS.isPlaying} particles {tipPS.isPlaying}");
}

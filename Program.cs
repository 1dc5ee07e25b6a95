using TMPro;
using UnityEngine;

// Plays the part of the game's scene.
MonoBehaviour.Load(new OneSignalManager(), new GameManager(), new TimeController { remainingText = new TextMeshProUGUI() });

// The start: does the Unity player's part.
using System;
using UnityEngine;
// Each input line is either a frame count, optionally followed by a mouse x position held down for
// those frames, or any other text, which is handed to the character as the tag of a trigger
// collision.
var mainGame = new MainGame();
var characterAndMainCamera = new CharacterAndMainCamera();
var terrainSpawner = new TerrainSpawner { terrainObject = new GameObject() };
var character = new CharacterObject { mainGame = mainGame, characterAndMainCamera = characterAndMainCamera, terrainSpawner = terrainSpawner, text_50points = new GameObject() };
// Awake runs once before any frame, as Unity would do before the first Update.
character.Awake();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    if (int.TryParse(words[0], out int frames))
    {
        Input.mouseButton = words.Length > 1;
        if (Input.mouseButton) Input.mousePosition = new(float.Parse(words[1]), 0, 0);
        for (int i = 0; i < frames; i++)
        {
            // The character updates only while it is still in the scene list, so once it is
            // destroyed it stops, but the camera keeps running.
            if (GameObject.scene.Contains(character)) character.Update();
            // With the stub's 1/60 frame time, 60 frames add moveSpeed to the run distance, which
            // is 20 by default.
            characterAndMainCamera.Update();
        }
    }
    else character.OnTriggerEnter(new Collider { tag = line });
    Console.WriteLine($"x {character.transform.position.x} run {characterAndMainCamera.transform.position.z} terrain {terrainSpawner.transform.position.z} score {mainGame.score}" + (mainGame.gameOver ? " game over" : ""));
}

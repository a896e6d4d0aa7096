/*
 * Slides the character sideways toward the x of whatever collider a held left-mouse ray hits,
 * within speed and side limits, and reacts to trigger contacts by tag: terrain spawns more
 * terrain, danger ends the game, bonuses award points with floating text.
 */
using System;
using UnityEngine;
[Serializable]
public class CharacterObject : MonoBehaviour
{
    private Ray ray;
    private RaycastHit rayCastHit;
    private Transform myTransform;
    public float maxXMoveSpeed = 37;
    public float maxLeftSidePosition = -10;
    public float maxRightSidePosition = 10;
    private float characterNewPosition;
    public TerrainSpawner terrainSpawner;
    public MainGame mainGame;
    public CharacterAndMainCamera characterAndMainCamera;
    public GameObject text_50points;
    public virtual void Awake()
    {
        myTransform = transform;
    }
    public virtual void Update()
    {
        if (Input.GetMouseButton(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The target persists between frames, so releasing the mouse still finishes the move.
            if (Physics.Raycast(ray, out rayCastHit)) characterNewPosition = rayCastHit.point.x;
        }
        // A hit at x=14 becomes a target of 10.
        characterNewPosition = Mathf.Clamp(characterNewPosition, maxLeftSidePosition, maxRightSidePosition);
        Vector3 newPosition = myTransform.position;
        // At 37 units per second and 0.02 s per frame, the character moves at most 0.74 units.
        newPosition.x = Mathf.MoveTowards(myTransform.position.x, characterNewPosition, maxXMoveSpeed * Time.smoothDeltaTime);
        myTransform.position = newPosition;
    }
    public virtual void OnTriggerEnter(Collider collision)
    {
        var collisionTag = collision.tag;
        if (collisionTag == "TerrainObject") terrainSpawner.SpawnTerrainObject();
        else if (collisionTag == "DangerObject") CharacterHitDangerObject();
        else if (collisionTag == "BonusObject")
        {
            Destroy(collision.gameObject);
            GameObject.Instantiate(text_50points, myTransform.position + new Vector3(0, 3, 5), myTransform.rotation);
            mainGame.PlayerCollectedABonusObject();
        }
    }
    public virtual void CharacterHitDangerObject()
    {
        // Destroy takes effect at frame end, so these calls still run.
        mainGame.GameOver();
        characterAndMainCamera.CharacterDied_stopMoving();
        Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}

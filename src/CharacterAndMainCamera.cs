/*
 * Moves this object forward along z at a steady speed each frame until the character's death sets
 * the speed to zero.
 */
using System;
using UnityEngine;
[Serializable]
public class CharacterAndMainCamera : MonoBehaviour
{
    public float moveSpeed = 20;
    public virtual void Update()
    {
        transform.position += new Vector3(0, 0, moveSpeed * Time.smoothDeltaTime);
    }
    public virtual void CharacterDied_stopMoving()
    {
        moveSpeed = 0;
    }
}

/*
 * Declares plain value types for the touch controls: a TouchPosition enum, a casthit record of
 * index, distance and name, byte-backed anchor and message-sending enums, and a ControllerData
 * struct holding a name and two axis values.
 */
using UnityEngine;


public enum TouchPosition { Shoot, Zoom  };

struct casthit
{
    public int       index;
    public float     distance;
    public string    name;
}

namespace TouchControlsKit
{
    public enum ControllerAnchor : byte
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        Aim = 6,
        shoot = 7,
        zoom = 8
    };

    /// <summary>
    /// Its fields are internal, so only code in the same assembly can read or set them.
    /// </summary>
    public struct ControllerData
    {
        internal string myName;
        internal float axisX;
        internal float axisY;
    };


    public enum SendingModes : byte
    {
        SendMessage = 0,
        SendMessageUpwards = 1,
        BroadcastMessage = 2
    };
}

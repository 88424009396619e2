/*
 * Holds a loaded Unity asset with its path, a type label and a version, which defaults to -1.
 */
using System;
using UnityEngine;
using Game.FrameWork.Interfaces;
using LitJson;


public class ResUnit
{
    public UnityEngine.Object asset;
    public string clearPath = string.Empty;
    public string type = string.Empty;
    public int version = -1;

    public ResUnit()
    {
    }
}

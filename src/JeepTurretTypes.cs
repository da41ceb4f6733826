// The jeep turret's state holders that DinosaurMainLoop.Variables.cs declares fields of; nothing reads their members.
[System.Serializable]
public class GunState
{
}

[System.Serializable]
public class SurfaceState
{
}

[System.Serializable]
public class InOut
{
}

[System.Serializable]
public class TurretState
{
}

[System.Serializable]
public class Suspension
{
}

using UnityEngine;

/// <summary>
/// The drive scripts' car controller (AndDireksiyondrive, CDireksiyondrive, CarDamage2): it drives as
/// CarController does.
/// </summary>
public class CarControllerdrive : CarController {
}

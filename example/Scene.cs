// The host's part: builds the controls as Unity and NGUI would, touches them and prints what the car is given.
using System;
using UnityEngine;

public class Scene {
	public static MobileCarController Build() {
		foreach(string name in new[] { "Brake Pad", "Gas Pad", "GearUp", "GearDown" }) {
			new GameObject(name).AddComponent<Press>();
		}
		new GameObject("GasPadSlider").AddComponent<UISlider>();
		new GameObject("SteeringWheel").AddComponent<SteeringWheelController>();
		return new GameObject("Car").AddComponent<MobileCarController>();
	}

	public static void Frame(MobileCarController car, float deltaTime) {
		Time.deltaTime = deltaTime;
		car.Update();
		Console.WriteLine($"throttle {car.throttle} brake {car.brake} steering {car.steering} gear {car.drivetrain.gear}");
	}

	public static void Main() {
		MobileCarController car = Build();
		car.gasPadSlider.value = 0.8f;
		car.steeringWheel.OnDrag(new Vector2 { x = 45 });
		car.gearUpButton.OnPress(true);
		Frame(car, 0.5f);
		car.brakeButton.OnPress(true);
		Frame(car, 0.5f);
	}
}

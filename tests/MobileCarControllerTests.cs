/*
 * Each test builds fresh controls with Scene.Build, runs half-second frames and checks what the
 * car receives.
 */
using UnityEngine;
using Xunit;

public class MobileCarControllerTests {
	[Fact]
	public void Steering() {
		MobileCarController car = Scene.Build();
		car.steeringWheel.OnDrag(new Vector2 { x = 45 });
		Scene.Frame(car, 0.5f);
		// 0.5 is the 45-degree drag divided by the wheel's maximumAngle of 90.
		Assert.Equal(0.5f, car.steering);
	}

	[Fact]
	public void Pedals() {
		MobileCarController car = Scene.Build();
		car.gasPadSlider.value = 0.8f;
		car.throttleButton.OnPress(true);
		car.brakeButton.OnPress(true);
		Scene.Frame(car, 0.5f);
		Assert.Equal(0.8f, car.throttle);
		Assert.Equal(1, car.brake);
		car.throttleButton.OnPress(false);
		Scene.Frame(car, 0.5f);
		// After release, one half-second frame is expected to bring throttle from 0.8 to 0.4.
		Assert.Equal(0.4f, car.throttle);
	}

	[Fact]
	public void Gears() {
		MobileCarController car = Scene.Build();
		car.gearUpButton.OnPress(true);
		Scene.Frame(car, 0.5f);
		Assert.Equal(0, car.drivetrain.gear);
		car.gearDownButton.OnPress(true);
		Scene.Frame(car, 0.5f);
		Assert.Equal(2, car.drivetrain.gear);
	}
}

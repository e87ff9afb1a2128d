/*
 * Turns on-screen touch controls into the driving inputs the base controller asks for through
 * GetInput. Awake fills any unassigned control by finding scene objects by name, and GetInput
 * reads the wheel, gas slider, brake and gear buttons, swapping which gear button is shown.
 */
using UnityEngine;

public class MobileCarController : CarController {
	
	public Press throttleButton;
	public Press brakeButton;
	public Press handbrakeButton;
	public Press gearUpButton;
	public Press gearDownButton;
	public UISlider gasPadSlider;
	
	public SteeringWheelController steeringWheel;

	/// <summary>
	/// Found by name in Awake, and later used without null checks.
	/// </summary>
	GameObject gearUp;
	GameObject gearDown;

	void Awake() {
		gearUp = GameObject.Find("GearUp");
		gearDown = GameObject.Find("GearDown");

		if(gasPadSlider == null) {
			gasPadSlider = GameObject.Find("GasPadSlider").GetComponent<UISlider>();
		}

		if(brakeButton == null) {
			brakeButton = GameObject.Find("Brake Pad").GetComponent<Press>();
		}
		
		if(throttleButton == null) {
			throttleButton = GameObject.Find("Gas Pad").GetComponent<Press>();
		}
		
		if(steeringWheel == null) {
			steeringWheel = GameObject.Find("SteeringWheel").GetComponent<SteeringWheelController>();
		}
		if(gearUpButton == null) {
			gearUpButton = gearUp.GetComponent<Press>();
		}
		if(gearDownButton == null) {
			gearDownButton = gearDown.GetComponent<Press>();
		}
		
		// Only the up button shows at start.
		gearDown.SetActive(false);
	}

	
	protected override void GetInput (out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear) {
		clutchInput = 0;
		startEngineInput = false;
		// A wheel at 45 with a maximum of 90 gives 0.5.
		steerInput = steeringWheel.GetAngle() / steeringWheel.maximumAngle;
		throttleInput = 0;
		brakeInput = 0;
		handbrakeInput = 0;

		// Released, the slider drains 0.8 per second, so a value of 1 falls to 0 in 1.25 seconds.
		if(throttleButton != null && !throttleButton.isPress && gasPadSlider.value > 0) {
			gasPadSlider.value -= 0.8f*Time.deltaTime;
		}
		throttleInput = gasPadSlider.value;
		
		if(brakeButton != null && brakeButton.isPress) {
			brakeInput = 1;
		}
		
		// The current gear stays unless a gear press is handled below.
		targetGear = drivetrain.gear;
		
		if(gearUpButton != null && gearUpButton.isPress) {
			targetGear = 0;
			gearUp.SetActive(false);
			gearDown.SetActive(true);
			// Clearing the flag makes each press switch only once.
			gearUpButton.isPress = false;
		}
		if(gearDownButton != null && gearDownButton.isPress) {
			targetGear = 2;
			gearUp.SetActive(true);
			gearDown.SetActive(false);
			gearDownButton.isPress = false;
		}
			
		
	}
}

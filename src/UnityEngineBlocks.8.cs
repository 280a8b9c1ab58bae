/*
 * Exposes UnityEngine's RemoteNotification properties, the global Random generator, both
 * Random.Range overloads, several Mathf constants and single-argument Mathf functions as visual
 * logic blocks. Blocks take one of two shapes. Trigger-driven blocks register their output
 * triggers in OnInitializeDefaultData, do their work in the [EntryTrigger] In method, write their
 * output Variables and then fire a trigger. Value blocks have no trigger; a ParameterEvents
 * attribute names a method that fills VariableEventArgs.variableValue whenever the variable is
 * read. Every Random block reads Unity's single static generator, so RandomseedSet changes what
 * the other Random blocks produce afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Returns property applicationIconBadgeNumber of RemoteNotification
	[VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
	[VisualLogicBlockDescription("Return applicationIconBadgeNumber (Int32) property of RemoteNotification")]
	public class RemoteNotificationapplicationIconBadgeNumberGet : LogicBlock
	{
		// Input parameters:
		public Variable RemoteNotificationIn;
		
		// Output parameters:
		[Parameter(VariableType.Output, typeof(Int32), Name="applicationIconBadgeNumber")]
		public Variable applicationiconbadgenumberOut;
		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds whatever
		/// message an earlier failed run left there.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		
		/// <summary>
		/// The trigger names registered here must match the strings passed to ActivateTrigger in
		/// In; "Error" is fired by name below.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The 'as' cast yields null both when the input is empty and when it holds an object
			// of another type, so both cases take the Error branch instead of throwing.
			RemoteNotification rNotification = RemoteNotificationIn.Value as RemoteNotification;
			// On failure the badge-number output is not touched and keeps its previous value; only
			// errorMessage and the Error trigger tell the graph that nothing was read.
			if(rNotification == null)
			{
				errorMessage.Value = "RemoteNotification is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The output is assigned before the trigger fires, so whatever the trigger starts
			// reads the new value.
			applicationiconbadgenumberOut.Value = rNotification.applicationIconBadgeNumber;
			ActivateTrigger();
		}
	}
	
	// Returns property soundName of RemoteNotification
	[VisualLogicBlock("soundName", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
	[VisualLogicBlockDescription("Return soundName (String) property of RemoteNotification")]
	public class RemoteNotificationsoundNameGet : LogicBlock
	{
		// Input parameters:
		public Variable RemoteNotificationIn;
		
		// Output parameters:
		[Parameter(VariableType.Output, typeof(string), Name="soundName")]
		public Variable soundnameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Same guard as the badge-number block: a null input or one of the wrong type both
			// lead to Error with the same message.
			RemoteNotification rNotification = RemoteNotificationIn.Value as RemoteNotification;
			if(rNotification == null)
			{
				errorMessage.Value = "RemoteNotification is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The string is passed through as the notification returns it, so a null soundName
			// reaches the output as null rather than as an error.
			soundnameOut.Value = rNotification.soundName;
			ActivateTrigger();
		}
	}
	
	// Returns property userInfo of RemoteNotification
	[VisualLogicBlock("userInfo", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
	[VisualLogicBlockDescription("Return userInfo (IDictionary) property of RemoteNotification")]
	public class RemoteNotificationuserInfoGet : LogicBlock
	{
		// Input parameters:
		public Variable RemoteNotificationIn;
		
		// Output parameters:
		[Parameter(VariableType.Output, typeof(IDictionary), Name="userInfo")]
		public Variable userinfoOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing notification is the only failure this block detects; a notification whose
			// userInfo is null still succeeds.
			RemoteNotification rNotification = RemoteNotificationIn.Value as RemoteNotification;
			if(rNotification == null)
			{
				errorMessage.Value = "RemoteNotification is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The output is declared as IDictionary, so blocks connected to it receive the
			// dictionary object that userInfo returns.
			userinfoOut.Value = rNotification.userInfo;
			ActivateTrigger();
		}
	}
	
	// Returns property seed of Random
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return seed (Int32) property of Random")]
	public class RandomseedGet : LogicBlock
	{
		/// <summary>
		/// The delegate is found by the string "seedOut_onGetValue", so renaming the method below
		/// without updating this string disconnects the getter.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "seedOut_onGetValue")]
		public Variable seed;
		
		/// <summary>
		/// Runs on each read of the seed variable rather than once, so it reports the generator's
		/// current seed at the moment of reading.
		/// </summary>
		public void seedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.seed;
		}
	}
	
	// Sets property seed of Random
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Set")]
	[VisualLogicBlockDescription("Sets seed (Int32) property of Random")]
	public class RandomseedSet : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed int: the unboxing cast in In requires that exact type, and a boxed
		/// float or long would throw InvalidCastException.
		/// </summary>
		public Variable seed;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Writes Unity's global seed, so values from every Random getter and Range block after
			// this point follow the new seed; setting the same seed twice replays the same
			// sequence.
			UnityEngine.Random.seed = (int)seed.Value;
			
			ActivateTrigger();
			// Custom triggers fire after the default trigger, and only because
			// GetUseCustomTriggers returns true.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	// Read-only property value of Random
	[VisualLogicBlock("value", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return value (Single) property of Random")]
	public class RandomvalueGet : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(float), Name="value")]
		[ParameterEvents(OnGetValueDelegate = "valueOut_onGetValue")]
		public Variable value;
		
		/// <summary>
		/// Each read asks the generator again, so two reads of this variable within one flow
		/// produce two different numbers, each between 0 and 1 inclusive.
		/// </summary>
		public void valueOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.value;
		}
	}
	
	// Read-only property insideUnitSphere of Random
	[VisualLogicBlock("insideUnitSphere", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitSphere (Vector3) property of Random")]
	public class RandominsideUnitSphereGet : LogicBlock
	{
		/// <summary>
		/// Evaluated on every read like the other getters, so each connection that reads it gets a
		/// fresh point inside the sphere of radius 1.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "insideUnitSphereOut_onGetValue")]
		public Variable insideUnitSphere;
		
		public void insideUnitSphereOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.insideUnitSphere;
		}
	}
	
	// Read-only property insideUnitCircle of Random
	[VisualLogicBlock("insideUnitCircle", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitCircle (Vector2) property of Random")]
	public class RandominsideUnitCircleGet : LogicBlock
	{
		/// <summary>
		/// Returns a Vector2 inside the circle of radius 1, drawn anew on each read.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "insideUnitCircleOut_onGetValue")]
		public Variable insideUnitCircle;
		
		public void insideUnitCircleOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.insideUnitCircle;
		}
	}
	
	// Read-only property onUnitSphere of Random
	[VisualLogicBlock("onUnitSphere", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return onUnitSphere (Vector3) property of Random")]
	public class RandomonUnitSphereGet : LogicBlock
	{
		/// <summary>
		/// Unlike insideUnitSphere, the vector returned here always has length 1, so it works as a
		/// random direction.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "onUnitSphereOut_onGetValue")]
		public Variable onUnitSphere;
		
		public void onUnitSphereOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.onUnitSphere;
		}
	}
	
	// Read-only property rotation of Random
	[VisualLogicBlock("rotation", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return rotation (Quaternion) property of Random")]
	public class RandomrotationGet : LogicBlock
	{
		/// <summary>
		/// A new random Quaternion is produced on every read; cache the value in another variable
		/// if the same rotation is needed more than once.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "rotationOut_onGetValue")]
		public Variable rotation;
		
		public void rotationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Random.rotation;
		}
	}
	
	// Method Random.Range
	[VisualLogicBlock("Range", "UnityEngine/Random", ParentName = "Random Do")]
	[VisualLogicBlockDescription(	"Random.Range()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - min (Single)\r\n" +
									" - max (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - min (Single)\r\n" +
									" - max (Single)\r\n" +
									" - result (Single)\r\n")]
	public class RandomRangeDo : LogicBlock
	{
		/// <summary>
		/// The In and Out pairs let min and max pass through: In copies each input to its Out twin
		/// so later blocks can reuse the same bounds.
		/// </summary>
		public Variable minIn;
		public Variable minOut;
		public Variable maxIn;
		public Variable maxOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs must hold boxed floats for the unboxing casts to succeed. The float
			// overload can return max itself; for example, min 0 and max 1 yields any value from 0
			// to 1 inclusive.
			result.Value = (float)UnityEngine.Random.Range((float)minIn.Value, (float)maxIn.Value);
			minOut.Value = minIn.Value;
			maxOut.Value = maxIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	// Method Random.Range
	[VisualLogicBlock("Range", "UnityEngine/Random", ParentName = "Random Do")]
	[VisualLogicBlockDescription(	"Random.Range()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - min (Int32)\r\n" +
									" - max (Int32)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - min (Int32)\r\n" +
									" - max (Int32)\r\n" +
									" - result (Int32)\r\n")]
	public class RandomRangeDo1 : LogicBlock
	{
		/// <summary>
		/// Same layout as the float version; the inputs here must hold boxed ints.
		/// </summary>
		public Variable minIn;
		public Variable minOut;
		public Variable maxIn;
		public Variable maxOut;
		
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The int casts select the integer overload, whose max is exclusive: min 1 and max 3
			// returns 1 or 2, never 3. When min equals max, it returns min.
			result.Value = (int)UnityEngine.Random.Range((int)minIn.Value, (int)maxIn.Value);
			minOut.Value = minIn.Value;
			maxOut.Value = maxIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

/////////////////////////////////////////////////////////////////////////////////////////////////
///// Wrapper for Mathf class
/////////////////////////////////////////////////////////////////////////////////////////////////
	// Additional constants for Mathf class
	[VisualLogicBlock("PI", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return PI (Single) field of Mathf")]
	public class MathfPIGet : LogicBlock
	{
		/// <summary>
		/// Like the other constant blocks below, this has no entry trigger; the value is supplied
		/// on each read through the named delegate.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "PIOut_onGetValue")]
		public Variable PI;
		
		public void PIOut_onGetValue(VariableEventArgs args)
		{
			// Gives the circle constant in single precision; Sin and Cos in this file take
			// radians, so it pairs directly with them.
			args.variableValue = Mathf.PI;
		}
	}
	
	// Additional constants for Mathf class
	[VisualLogicBlock("Infinity", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return Infinity (Single) field of Mathf")]
	public class MathfInfinityGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "InfinityOut_onGetValue")]
		public Variable Infinity;
		
		public void InfinityOut_onGetValue(VariableEventArgs args)
		{
			// Compares greater than every finite float, so it is a convenient starting value when
			// searching for a minimum.
			args.variableValue = Mathf.Infinity;
		}
	}
	
	// Additional constants for Mathf class
	[VisualLogicBlock("NegativeInfinity", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return NegativeInfinity (Single) field of Mathf")]
	public class MathfNegativeInfinityGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "NegativeInfinityOut_onGetValue")]
		public Variable NegativeInfinity;
		
		public void NegativeInfinityOut_onGetValue(VariableEventArgs args)
		{
			// Compares less than every finite float, so it is a convenient starting value when
			// searching for a maximum.
			args.variableValue = Mathf.NegativeInfinity;
		}
	}
	
	// Additional constants for Mathf class
	[VisualLogicBlock("Deg2Rad", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return Deg2Rad (Single) field of Mathf")]
	public class MathfDeg2RadGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "Deg2RadOut_onGetValue")]
		public Variable Deg2Rad;
		
		public void Deg2RadOut_onGetValue(VariableEventArgs args)
		{
			// Multiply degrees by this value to get radians; for example, 180 times Deg2Rad gives
			// about 3.14159.
			args.variableValue = Mathf.Deg2Rad;
		}
	}
	
	// Additional constants for Mathf class
	[VisualLogicBlock("Rad2Deg", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return Rad2Deg (Single) field of Mathf")]
	public class MathfRad2DegGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "Rad2DegOut_onGetValue")]
		public Variable Rad2Deg;
		
		public void Rad2DegOut_onGetValue(VariableEventArgs args)
		{
			// Multiply radians by this value to get degrees; for example, PI times Rad2Deg gives
			// 180.
			args.variableValue = Mathf.Rad2Deg;
		}
	}
	
	// Additional constants for Mathf class
	[VisualLogicBlock("Epsilon", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescription("Return Epsilon (Single) field of Mathf")]
	public class MathfEpsilonGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "EpsilonOut_onGetValue")]
		public Variable Epsilon;
		
		public void EpsilonOut_onGetValue(VariableEventArgs args)
		{
			// Unlike the other constant blocks, this value comes from a literal in this code
			// rather than from a Mathf field, so the literal is the only place that defines it.
			args.variableValue = 1.1754944e-38f;
		}
	}
	
///// Method Mathf.Sin		
	[VisualLogicBlock("Sin", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Sin()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfSinDo : LogicBlock
	{
		/// <summary>
		/// fOut mirrors fIn after each run, so the input can feed further blocks without a second
		/// connection to its source.
		/// </summary>
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Expects radians in a boxed float; for example, PI / 2 gives 1. The result is written
			// before fOut and the triggers, so blocks started by the trigger see it.
			result.Value = (float)Mathf.Sin((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Cos		
	[VisualLogicBlock("Cos", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Cos()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfCosDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Takes radians; for example, an input of 0 gives 1 and PI gives -1.
			result.Value = (float)Mathf.Cos((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Tan		
	[VisualLogicBlock("Tan", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Tan()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfTanDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Takes radians; near odd multiples of PI / 2 the result grows very large in
			// magnitude.
			result.Value = (float)Mathf.Tan((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Asin		
	[VisualLogicBlock("Asin", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Asin()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfAsinDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Defined only for inputs from -1 to 1; outside that range the result is NaN, and NaN
			// is still written to result and the triggers still fire.
			result.Value = (float)Mathf.Asin((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Acos		
	[VisualLogicBlock("Acos", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Acos()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfAcosDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Returns radians from 0 to PI for inputs from -1 to 1; other inputs give NaN without
			// reaching any error path.
			result.Value = (float)Mathf.Acos((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Atan		
	[VisualLogicBlock("Atan", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Atan()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfAtanDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Returns radians between -PI / 2 and PI / 2; for example, an input of 1 gives about
			// 0.785.
			result.Value = (float)Mathf.Atan((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Atan2		
	[VisualLogicBlock("Atan2", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Atan2()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - y (Single)\r\n" +
									" - x (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - y (Single)\r\n" +
									" - x (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfAtan2Do : LogicBlock
	{
		/// <summary>
		/// The y inputs come before the x inputs, matching the argument order of Mathf.Atan2.
		/// </summary>
		public Variable yIn;
		public Variable yOut;
		public Variable xIn;
		public Variable xOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Uses the signs of both y and x to place the angle in the correct quadrant: y 1 and x
			// -1 gives about 2.356, whereas Atan of -1 would give -0.785.
			result.Value = (float)Mathf.Atan2((float)yIn.Value, (float)xIn.Value);
			yOut.Value = yIn.Value;
			xOut.Value = xIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Sqrt		
	[VisualLogicBlock("Sqrt", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Sqrt()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfSqrtDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A negative input gives NaN, which is passed on as the result with no error trigger.
			result.Value = (float)Mathf.Sqrt((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Abs		
	[VisualLogicBlock("Abs", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Abs()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - f (Single)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - f (Single)\r\n" +
									" - result (Single)\r\n")]
	public class MathfAbsDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		
		[Parameter(VariableType.Output, typeof(float), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The float cast selects Mathf's float overload, and the input must already hold a
			// boxed float.
			result.Value = (float)Mathf.Abs((float)fIn.Value);
			fOut.Value = fIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
///// Method Mathf.Abs		
	[VisualLogicBlock("Abs", "Math", ParentName = "Mathf Do")]
	[VisualLogicBlockDescription(	"Mathf.Abs()\r\n" +
									"\r\n" +
									"Input parameters:\r\n" +
									" - value (Int32)\r\n" +
									"\r\n" +
									"Output parameters:\r\n" +
									" - value (Int32)\r\n" +
									" - result (Int32)\r\n")]
	public class MathfAbsDo1 : LogicBlock
	{
		/// <summary>
		/// Named value rather than f because it wraps the integer overload; the input must hold a
		/// boxed int.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The int cast selects the integer overload, so -5 gives 5. Under default unchecked
			// arithmetic, int.MinValue has no positive counterpart and is not made positive.
			result.Value = (int)Mathf.Abs((int)valueIn.Value);
			valueOut.Value = valueIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}

/*
 * Wraps members that HingeJoint inherits from Component and Object as blocks: four
 * BroadcastMessage variants that differ in whether they take the parameter and options arguments,
 * plus GetInstanceID. Each In first turns a missing or mistyped HingeJoint into an Error trigger
 * with a message and returns. Otherwise it makes the call, copies each input it used to the
 * matching output, and signals success through the unnamed ActivateTrigger overload. The broadcast
 * blocks also write the joint itself to result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<Description>
	/// HingeJoint.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - HingeJoint Instance (HingeJoint)
	///  - methodName (String)
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	///</Description>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"HingeJoint.BroadcastMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class HingeJointBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// HingeJointIn is read with an as-cast, so null and non-HingeJoint values both take the
		/// Error path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		/// <summary>
		/// methodNameIn and methodNameOut share the display name methodName and are told apart only
		/// by their Input or Output direction.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]

		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name="parameter")]
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name="parameter")]

		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]

		public Obvobex.Elrivik.Runtime.Variable optionsOut;

		public Obvobex.Elrivik.Runtime.Variable result; 
	
		/// <summary>
		/// Registers Exit and Error; In fires Error by name and otherwise uses the unnamed
		/// ActivateTrigger overload.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint hingeJoint = HingeJointIn.Value as HingeJoint;
			// Returning here skips the broadcast and leaves all outputs, including result, with
			// their previous values.
			if (hingeJoint == null)
			{
				errorMessage.Value = "HingeJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// Unity calls the named method on every MonoBehaviour on the joint's GameObject and
			// its children. RequireReceiver logs an error if none of them has the method, while
			// DontRequireReceiver stays silent. The options unboxing throws if that input is empty
			// or of another type, and the string cast throws for a non-string, in both cases
			// before any output is written.
			hingeJoint.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			
			// The pass-through assigns the same object references, so methodNameOut, parameterOut
			// and optionsOut end up equal to their inputs.
			methodNameOut.Value = methodNameIn.Value;
			
			parameterOut.Value = parameterIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			// BroadcastMessage returns void, so result receives the joint instance itself,
			// exposing the same joint that was messaged.
			result.Value = hingeJoint;
			ActivateTrigger();
		}
	
	}

	///<Description>
	/// HingeJoint.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - HingeJoint Instance (HingeJoint)
	///  - methodName (String)
	///  - parameter (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///</Description>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"HingeJoint.BroadcastMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class HingeJointBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// This variant omits options, so it has no optionsIn or optionsOut.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]

		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name="parameter")]
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name="parameter")]

		public Obvobex.Elrivik.Runtime.Variable parameterOut;

		/// <summary>
		/// result holds the joint itself after a successful broadcast.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result; 
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint hingeJoint = HingeJointIn.Value as HingeJoint;
			if (hingeJoint == null)
			{
				errorMessage.Value = "HingeJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// Without options, Unity's overload uses RequireReceiver, so a missing receiver method
			// is logged as an error.
			hingeJoint.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			// Any parameter value, null included, is forwarded to parameterOut unchanged, just as
			// it was passed to the broadcast.
			parameterOut.Value = parameterIn.Value;
			result.Value = hingeJoint;
			ActivateTrigger();
		}
	
	}

	///<Description>
	/// HingeJoint.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - HingeJoint Instance (HingeJoint)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///</Description>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"HingeJoint.BroadcastMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class HingeJointBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// The minimal variant: only the joint and methodName are wired.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]

		public Obvobex.Elrivik.Runtime.Variable methodNameOut;

		public Obvobex.Elrivik.Runtime.Variable result; 
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint hingeJoint = HingeJointIn.Value as HingeJoint;
			if (hingeJoint == null)
			{
				errorMessage.Value = "HingeJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// With only a name, no parameter value is passed and the default RequireReceiver
			// option applies.
			hingeJoint.BroadcastMessage((String)methodNameIn.Value);
			
			// Only methodName is copied out, since this variant has no parameter or options
			// inputs.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = hingeJoint;
			ActivateTrigger();
		}
	
	}

	///<Description>
	/// HingeJoint.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - HingeJoint Instance (HingeJoint)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///</Description>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"HingeJoint.BroadcastMessage()

Input parameters:
 - HingeJoint Instance (HingeJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class HingeJointBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]

		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]

		public Obvobex.Elrivik.Runtime.Variable optionsOut;

		public Obvobex.Elrivik.Runtime.Variable result; 
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint hingeJoint = HingeJointIn.Value as HingeJoint;
			if (hingeJoint == null)
			{
				errorMessage.Value = "HingeJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// This variant sends options without a parameter, so DontRequireReceiver can suppress
			// the missing-receiver error while passing no value.
			hingeJoint.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			// optionsOut receives the boxed SendMessageOptions as read from optionsIn, not a value
			// produced by the cast above.
			optionsOut.Value = optionsIn.Value;
			result.Value = hingeJoint;
			ActivateTrigger();
		}
	
	}

	///<Description>
	/// HingeJoint.GetInstanceID()
	/// 
	/// Input parameters:
	///  - HingeJoint Instance (HingeJoint)
	/// 
	/// Output parameters:
	///  - result (Int32)
	///</Description>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"HingeJoint.GetInstanceID()

Input parameters:
 - HingeJoint Instance (HingeJoint)

Output parameters:
 - result (Int32)
")]
	public class HingeJointGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// Unlike the broadcast blocks, this one has a typed Int32 result and no pass-through
		/// outputs.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Parameter(VariableType.Output, typeof(Int32), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint hingeJoint = HingeJointIn.Value as HingeJoint;
			// A destroyed joint compares equal to null under Unity's equality overload, so it also
			// reaches the Error path here.
			if (hingeJoint == null)
			{
				errorMessage.Value = "HingeJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// GetInstanceID returns an int that Unity assigns to this object and that is unique
			// among live objects; it is boxed into result.
			result.Value = hingeJoint.GetInstanceID();
			ActivateTrigger();
		}
	
	}
}

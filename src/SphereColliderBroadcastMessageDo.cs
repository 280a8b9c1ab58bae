/*
 * Exposes four BroadcastMessage overloads of a SphereCollider as separate blocks that share one
 * pattern. Each In() casts the collider input with as, sends the named method to the collider's
 * GameObject and all its children, echoes every argument to a matching output, stores the collider
 * in result, and fires the default trigger. A missing, wrong-typed or destroyed collider instead
 * sets errorMessage and fires "Error", leaving all other outputs untouched. The blocks differ only
 * in which optional arguments they accept: a parameter object and a SendMessageOptions value.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	public class SphereColliderBroadcastMessageDo : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			// The comparison goes through UnityEngine.Object's equality operator. A destroyed
			// collider therefore counts as null here, just like a plain null or a value of another
			// type.
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// methodNameIn is cast to string, so a null name passes through as null. optionsIn is
			// unboxed, so a null options value throws before anything is broadcast. With
			// DontRequireReceiver, no error is logged when no component has the method.
			sphereCollider.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
			// Outputs are set only after the broadcast returns and before ActivateTrigger(), so
			// downstream blocks see this run's arguments. If the broadcast throws, the outputs
			// keep their previous values.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result passes the same collider instance on, letting further collider blocks chain
			// from this one.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}

	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	public class SphereColliderBroadcastMessageDo1 : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// This block uses the same guard as the four-argument block: a missing, wrong-typed or
			// destroyed collider goes to "Error".
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without an options argument, Unity uses SendMessageOptions.RequireReceiver. That
			// option logs an error when no component on the object or its children has a matching
			// method.
			sphereCollider.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo2 : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the method name is sent, so no parameter value is passed and the default
			// RequireReceiver option applies.
			sphereCollider.BroadcastMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo3 : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload passes options without a parameter value. For example,
			// DontRequireReceiver lets the call finish silently when no receiver exists, while
			// RequireReceiver logs an error.
			sphereCollider.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// options is echoed alongside the name, matching the outputs of the four-argument
			// block minus parameter.
			optionsOut.Value = optionsIn.Value;
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
}

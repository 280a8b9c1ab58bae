/*
 * Wraps three SendMessage overloads of a SphereCollider as blocks. Each In() first guards against
 * a missing or destroyed collider by firing "Error". It then calls the named method on components
 * of the collider's own GameObject only, unlike BroadcastMessage, which also reaches children.
 * After the call it copies the inputs to matching outputs, puts the collider in result and fires
 * the default trigger, in that order.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	public class SphereColliderSendMessageDo1 : LogicBlock
	{
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[ParameterAttribute(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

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
			// UnityEngine.Object's overloaded == treats a destroyed collider as null, so that case
			// also takes the "Error" path. So does a non-SphereCollider value, which the as-cast
			// turns into null.
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn.Value is passed as the single argument of the receiving method. Because no
			// options argument is given, RequireReceiver applies, so an error is logged when
			// nothing on the GameObject defines methodName.
			sphereCollider.SendMessage((string) methodNameIn.Value, valueIn.Value);
			// Outputs are written after SendMessage returns. If the call throws, they keep their
			// previous values and no trigger fires.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class SphereColliderSendMessageDo2 : LogicBlock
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
			// This block uses the same null and destroyed-object guard as the other two send
			// blocks.
			var sphereCollider = SphereColliderIn.Value as SphereCollider;
			if (sphereCollider == null)
			{
				errorMessage.Value = "SphereCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is a name-only call: no argument value is sent, and the default RequireReceiver
			// option applies.
			sphereCollider.SendMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class SphereColliderSendMessageDo3 : LogicBlock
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
			// optionsIn is unboxed, so a null options value throws before the message is sent.
			// DontRequireReceiver makes a missing receiver silent.
			sphereCollider.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result returns the same collider so later blocks can keep working on it.
			result.Value = sphereCollider;
			ActivateTrigger();
		}
	}
}

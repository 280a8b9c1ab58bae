/*
 * Exposes Collider.BroadcastMessage, with a method name, a parameter and SendMessageOptions, as a
 * visual logic block. In reads the collider from ColliderIn. If there is none, In writes a message
 * and fires Error. Otherwise it broadcasts to the collider's GameObject and its children, copies
 * the three inputs to their matching outputs and the collider to result, and fires the no-argument
 * trigger. OnInitializeDefaultData registers the Exit and Error triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription("Collider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class ColliderBroadcastMessageDo : LogicBlock
	{
		public Variable ColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for an empty input and for a value that is not a
			// Collider. Unity's overloaded == also counts a destroyed collider as null, so all of
			// these cases take the Error path.
			Collider component = this.ColliderIn.Value as Collider;
			if (component == null)
			{
				this.errorMessage.Value = "Collider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed to SendMessageOptions, so a null or non-enum value throws here.
			// The outputs below are then never written.
			component.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = component;
			base.ActivateTrigger();
		}

		public ColliderBroadcastMessageDo()
		{
		}
	}
}

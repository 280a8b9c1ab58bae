/*
 * Reads the instance ID of a Projector through GetInstanceID and writes the int to result. In
 * checks the projector first, writing an error text and firing Error on a missing or wrong-typed
 * input, and otherwise fires the argument-less trigger after the write.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Projector", ParentName ="[Inherited] Projector Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Projector.GetInstanceID()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")] 
	[Obsolete]
	public class ProjectorGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ProjectorIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Int32), Name="result")] 
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()] 
		public void In()
		{
			var projectorInValue = ProjectorIn.Value as Projector;
			if(projectorInValue == null) {
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The int is boxed into the untyped result variable; it identifies this Projector
			// component object, not its GameObject.
			result.Value=projectorInValue.GetInstanceID();
			ActivateTrigger();
		}

	}

}

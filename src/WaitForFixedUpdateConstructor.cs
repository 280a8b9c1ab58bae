/*
 * Creates a new WaitForFixedUpdate object on each entry, stores it in result and fires the success
 * trigger. Any exception is caught, reported as "Object creation error!" and sent down "Error".
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("WaitForFixedUpdate Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of WaitForFixedUpdate)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/WaitForFixedUpdate", ParentName = "WaitForFixedUpdate Create")]
    public class WaitForFixedUpdateConstructor : LogicBlock
    {
		public Variable result;
		[ParameterAttribute(VariableType.Out, typeof(string), (string)null, (bool)false, false, Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The try also covers ActivateTrigger, so an exception escaping that call is caught
			// and reported as a creation error too.
			try
			{
				result.Value = new WaitForFixedUpdate();
				this.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}

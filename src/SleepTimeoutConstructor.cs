/*
 * Creates a new SleepTimeout object, places it in result and fires the plain trigger. If
 * construction throws, it reports a fixed message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("SleepTimeout Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of SleepTimeout)\r\n - errorMessage (String)\r\n")]
	/// <summary>
	/// name=Instance
	/// path=UnityEngine/SleepTimeout
	/// parent=SleepTimeout Create
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/SleepTimeout", ParentName="SleepTimeout Create")]
	public class SleepTimeoutConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new UnityEngine.SleepTimeout();
				ActivateTrigger();
			}
			catch
			{
				// The catch takes any exception and discards its details, so errorMessage receives
				// the same text every time.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

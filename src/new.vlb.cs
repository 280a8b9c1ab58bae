using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Handheld Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of Handheld)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/Handheld", ParentName="Handheld Create")]
	[VisualLogicBlockDescription("Handheld Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Handheld)\r\n - errorMessage (String)\r\n")]
	public class HandheldConstructor : LogicBlock
	{
		/// <summary>Resulting Instance of Handheld</summary>
		public Variable result;
		/// <summary>Constructor Error Message</summary>
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Method called on creating the Logic Block to initialize default output data
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>Creation Method</summary>
		[EntryTrigger]
		public void In()
		{
			// Any exception from the constructor is caught by the bare catch. Its details are
			// dropped, and only a fixed message reaches errorMessage.
			try
			{
				// Handheld is used through its static members elsewhere, so this instance carries
				// no device state of its own.
				result.Value = new UnityEngine.Handheld();
				ActivateTrigger();
			}
			catch
			{
				// Set before Error fires so listeners on that trigger can read the message.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

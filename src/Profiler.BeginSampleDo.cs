/*
 * Forwards the name input to the name output. The copy and both trigger activations sit between
 * StackOff and StackOn, and the registered trigger fires before any custom triggers.
 */
using System; 
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Profiler.BeginSample()
	///
	///Input parameters:
	/// - name (String)
	///
	///Output parameters:
	/// - name (String)
	///</summary>
	
	[VisualLogicBlock ("BeginSample", "UnityEngine/Profiler", ParentName = "Profiler Do")]
	[VisualLogicBlockDescription ("Profiler.BeginSample()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class ProfilerBeginSampleDo : LogicBlock 
	{
		[Parameter (VariableType.In, typeof(System.String), Name = "name")]
		public Variable     nameIn;
		[Parameter (VariableType.Out, typeof(System.String), Name = "name")]
		public Variable     nameOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// StackOff comes first and StackOn last, so everything in this method runs between the
			// two calls.
			StackOff();

			// Assigned as-is, so a null name reaches the output unchanged.
			nameOut.Value = nameIn.Value;

			ActivateTrigger ();
			ActivateCustomTriggers ();
			StackOn();
		}	
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}

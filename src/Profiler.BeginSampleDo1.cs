/*
 * Forwards a name and a target object from the inputs to the matching outputs. The copies and both
 * trigger activations sit between StackOff and StackOn, and the registered trigger fires before
 * any custom triggers.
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
	/// - targetObject (Object)
	///
	///Output parameters:
	/// - name (String)
	/// - targetObject (UnityEngine.Object)
	///</summary>
	
	[VisualLogicBlock ("BeginSample", "UnityEngine/Profiler", ParentName = "Profiler Do")]
	[VisualLogicBlockDescription ("Profiler.BeginSample()\r\n\r\nInput parameters:\r\n - name (String)\r\n - targetObject (Object)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - targetObject (UnityEngine.Object)\r\n")]
	public class ProfilerBeginSampleDo1 : LogicBlock 
	{
		[Parameter (VariableType.In, typeof(System.String), Name = "name")]
		public Variable     nameIn;
		[Parameter (VariableType.Out, typeof(System.String), Name = "name")]
		public Variable     nameOut;
		public Variable targetObjectIn;
		public Variable targetObjectOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Everything in the method runs after this call and before StackOn at the end.
			StackOff();
            
            nameOut.Value = nameIn.Value;
			// targetObject is passed through without a cast, so a value of any type, or null,
			// reaches the output unchanged.
			targetObjectOut.Value = targetObjectIn.Value;

			// Both outputs are filled before either trigger fires.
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

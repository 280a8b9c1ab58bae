/*
 * Obsolete get and set blocks for the enabled flag a Light inherits, reading it into enabledOut or
 * writing enabledIn onto the Light. Both guard on LightIn holding a live Light, setting
 * errorMessage and firing Error otherwise. The setter hands the same Light to LightOut after the
 * write so later blocks act on the updated object.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return enabled (Boolean) property of Light
	///</summary>
	[VisualLogicBlock("enabled", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Light")]
	[System.Obsolete]
	public class LightenabledGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(bool), Name="enabled")]
		public Obvobex.Elrivik.Runtime.Variable enabledOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				// The same message covers a null, destroyed or non-Light input.
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			enabledOut.Value = ((UnityEngine.Light)LightIn.Value).enabled;

			ActivateTrigger();
		}
	}

	///<summary>
	///Sets enabled (Boolean) property of Light
	///</summary>
	[VisualLogicBlock("enabled", "UnityEngine/Light", ParentName = "[Inherited] Light Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Light")]
	[System.Obsolete]
	public class LightenabledSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Input, typeof(bool), Name="enabled")]
		public Obvobex.Elrivik.Runtime.Variable enabledIn;
		public Obvobex.Elrivik.Runtime.Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			((UnityEngine.Light)LightIn.Value).enabled = (bool)enabledIn.Value;
			// Assigned only after the flag is written, so a failing cast above leaves LightOut
			// untouched.
			LightOut.Value = (UnityEngine.Light)LightIn.Value;

			ActivateTrigger();
		}
	}
}

/*
 * A block with no entry trigger whose NeverSleep output is filled, when read, by the delegate
 * named in its ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return NeverSleep (Int32) field of SleepTimeout")]
	/// <summary>
	/// Return NeverSleep (Int32) field of SleepTimeout
	///
	/// name=NeverSleep
	/// path=UnityEngine/SleepTimeout
	/// parent=SleepTimeout Get
	/// </summary>
	[VisualLogicBlock("NeverSleep", "UnityEngine/SleepTimeout", ParentName="SleepTimeout Get")]
	public class SleepTimeoutNeverSleepGet : LogicBlock
	{
		[ParameterEvents ( OnGetValueDelegate="NeverSleepOut_onGetValue" )]
		public Variable NeverSleep;

		/// <summary>
		/// Always yields -1. The attribute above links to this method by its name string.
		/// </summary>
		public void NeverSleepOut_onGetValue(VariableEventArgs args) 
		{
			args.variableValue = -1;
		}
	}
}

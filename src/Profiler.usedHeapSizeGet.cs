/*
 * Exposes Profiler.usedHeapSize as a value fetched on demand through an event delegate. There are
 * no triggers or entry point.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return usedHeapSize (UInt32) property of Profiler
	///</summary>
	
	[VisualLogicBlock ("usedHeapSize", "UnityEngine/Profiler", ParentName = "Profiler Get")]
	[VisualLogicBlockDescription ("Return usedHeapSize (UInt32) property of Profiler")]
	public class ProfilerusedHeapSizeGet : LogicBlock 
	{
		/// <summary>
		/// This string names the handler below, so the two must stay in step.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="usedHeapSizeOut_onGetValue")]
		public Variable usedHeapSize;     

		public ProfilerusedHeapSizeGet()
		{

		}

		public void usedHeapSizeOut_onGetValue(VariableEventArgs args)
		{
            // The unsigned size is boxed as a uint, so readers must unbox it as that type.
            args.variableValue = UnityEngine.Profiler.usedHeapSize;
		}
	}
}

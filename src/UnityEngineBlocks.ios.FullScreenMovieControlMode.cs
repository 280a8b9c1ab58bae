/*
 * Tests two FullScreenMovieControlMode values for equality and writes the answer to the Boolean
 * result output. It then routes flow on that answer: the unnamed ActivateTrigger overload when
 * they match, the FALSE trigger otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
// FullScreenMovieControlMode.Compare
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FullScreenMovieControlMode", ParentName="FullScreenMovieControlMode Do")]
	[VisualLogicBlockDescription("Compares the two FullScreenMovieControlMode enumerations")]
	public class FullScreenMovieControlModeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable lhs;
		public Obvobex.Elrivik.Runtime.Variable rhs;
		[Parameter(VariableType.Output, typeof(Boolean), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = ((FullScreenMovieControlMode)lhs.Value) == ((FullScreenMovieControlMode)rhs.Value);
			
			// The branch rereads result.Value rather than a local, so it depends on the variable
			// holding the bool written just above.
			if ((bool)result.Value == true) 
			{
				ActivateTrigger();
			} 
			else 
			{
				ActivateTrigger("FALSE");
			}
		}

	}
}

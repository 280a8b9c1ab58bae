/*
 * Compares two ObstacleAvoidanceType values for equality, stores the Boolean result, and branches
 * on it through its two registered triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Compares the two ObstacleAvoidanceType enumerations
	///</summary>
	
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/ObstacleAvoidanceType", ParentName = "ObstacleAvoidanceType Do")]
	[VisualLogicBlockDescription ("Compares the two ObstacleAvoidanceType enumerations")]
	public class ObstacleAvoidanceTypeCompareDo : LogicBlock 
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable     result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
				
			// Both inputs are unboxed to the enum, so a null Value or a value of another type
			// throws here.
			result.Value = (UnityEngine.ObstacleAvoidanceType)lhs.Value == (UnityEngine.ObstacleAvoidanceType)rhs.Value;
			
			// The branch reads back the boxed result just stored.
			if ((System.Boolean)result.Value)
			{
				// The true case uses the parameterless call, while the false case names FALSE
				// explicitly.
				ActivateTrigger();				
			}
			else
			{				
				ActivateTrigger("FALSE");
			}  
		}
	}
}

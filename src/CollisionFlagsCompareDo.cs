/*
 * Compares two CollisionFlags values, writes the bool to result and fires the no-argument trigger
 * when equal or "FALSE" when not.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Compare", 
		"UnityEngine/[Enumerations]/CollisionFlags"
		,ParentName = "CollisionFlags Do" )]
	[VisualLogicBlockDescription( "Compares the two CollisionFlags enumerations" )]
public class CollisionFlagsCompareDo : LogicBlock
	{
	    public Variable lhs;
	    public Variable rhs;
		[Parameter( VariableType.Output, typeof( bool ), Name = "result" )]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		//Transitions
		[EntryTrigger]
		public void In()
		{
			// Whole-value equality, so Sides | Below against Below is false because every flag bit
			// must match; a null input throws at the unboxing casts.
			result.Value = ((UnityEngine.CollisionFlags)lhs.Value == (UnityEngine.CollisionFlags)rhs.Value);
			if ((bool)result.Value) {
                ActivateTrigger();
	        } else {
	            ActivateTrigger("FALSE");
			}
		}
		//Reactions
		
	}

}

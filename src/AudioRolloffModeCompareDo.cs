/*
 * Tests two AudioRolloffMode values for equality, stores the answer in result and branches on it:
 * the no-argument trigger when equal, "FALSE" otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Compare", 
		"UnityEngine/[Enumerations]/AudioRolloffMode"
		,ParentName = "AudioRolloffMode Do" )]
	[VisualLogicBlockDescription( "Compares the two AudioRolloffMode enumerations" )]
public class AudioRolloffModeCompareDo : LogicBlock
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
			// Both casts unbox, so a null or non-enum input throws and no trigger fires.
			result.Value = ((UnityEngine.AudioRolloffMode)lhs.Value == (UnityEngine.AudioRolloffMode)rhs.Value);
			// Branches on the value just stored rather than recomputing it.
			if ((bool)result.Value) {
                ActivateTrigger();
	        } else {
	            ActivateTrigger("FALSE");
			}
		}
		//Reactions
		
	}

}

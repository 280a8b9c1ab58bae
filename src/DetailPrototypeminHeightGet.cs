/*
 * Copies the minHeight number of a DetailPrototype from an input variable into a float output
 * named minHeight. OnInitializeDefaultData registers the two outgoing triggers; In fires the
 * parameterless one after the copy, or Error after storing a fixed message when the input holds no
 * DetailPrototype.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "minHeight", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Return minHeight (Single) property of DetailPrototype" )]
  public class DetailPrototypeminHeightGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
		/// <summary>
		/// Declared as a float output, which matches the Single value that In copies into it.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( float ), Name = "minHeight" )]
		public Obvobex.Elrivik.Runtime.Variable minheightOut;
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
    }

    /// <summary>
    /// get the minHeight
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// An empty input and an input of another type both come out null here and go to Error.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				// For example, a prototype whose minHeight is 0.5 leaves 0.5 in minheightOut
				// before the trigger fires.
				this.minheightOut.Value = detailPrototypeValue.minHeight;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				// minheightOut is not cleared on this path, so an earlier value may remain in it.
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

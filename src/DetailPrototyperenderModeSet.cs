/*
 * Assigns a DetailRenderMode from an input variable to the renderMode of a DetailPrototype and
 * forwards the same prototype through an output variable. In runs the null check, the assignment,
 * the publish and the parameterless trigger in that order; a missing or wrong-typed prototype
 * instead stores a fixed message and fires Error without touching the outputs.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "renderMode", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Set" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Sets renderMode (DetailRenderMode) property of DetailPrototype" )]
  public class DetailPrototyperenderModeSet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
    public Obvobex.Elrivik.Runtime.Variable renderModeIn;
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeOut;
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
    }

    /// <summary>
    /// set the renderMode
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// The as cast maps an unset input or a non-DetailPrototype value to null, which
			// selects the Error branch.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				// The cast to DetailRenderMode runs outside any error handling, so an input it
				// cannot convert is not routed to Error.
				detailPrototypeValue.renderMode = (DetailRenderMode)this.renderModeIn.Value;
				// The output gets the same reference after the mode is written, so blocks reading
				// it after the trigger see the new mode.
				this.DetailPrototypeOut.Value = detailPrototypeValue;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

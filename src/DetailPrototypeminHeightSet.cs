/*
 * Sets the minHeight of a DetailPrototype from a float input variable and passes the same
 * prototype on through an output variable. In confirms a DetailPrototype is present, assigns the
 * value, publishes the object and fires the parameterless trigger; otherwise it stores a fixed
 * message and fires Error, leaving the prototype and the outputs unchanged.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "minHeight", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Set" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Sets minHeight (Single) property of DetailPrototype" )]
  public class DetailPrototypeminHeightSet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
		/// <summary>
		/// Declared as a float input named minHeight; In casts its value to float before the
		/// assignment.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Input, typeof( float ), Name = "minHeight" )]
		public Obvobex.Elrivik.Runtime.Variable minHeightIn;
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
    /// set the minHeight
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// The as cast maps an empty input or a non-DetailPrototype value to null, choosing the
			// Error branch.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				// For example, minHeightIn holding 0.25f sets minHeight to 0.25 on the shared
				// prototype; a failing cast here is not caught and does not reach Error.
				detailPrototypeValue.minHeight = (float)this.minHeightIn.Value;
				// The same reference goes out only after the write, so downstream readers see the
				// new minHeight.
				this.DetailPrototypeOut.Value = detailPrototypeValue;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

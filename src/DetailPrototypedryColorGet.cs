/*
 * Copies the dryColor of a DetailPrototype taken from an input variable into an output variable.
 * The In entry trigger checks the input, then sends flow out through one of the triggers
 * registered in OnInitializeDefaultData: the parameterless one after the copy, or Error after a
 * fixed message is stored.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "dryColor", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Return dryColor (Color) property of DetailPrototype" )]
  public class DetailPrototypedryColorGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
    public Obvobex.Elrivik.Runtime.Variable drycolorOut;
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
    }

    /// <summary>
    /// get the dryColor
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// A missing input and an input of another type both become null here and go to Error.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				// Color is a struct, so the output receives a copy of the colour, not a link back
				// to the prototype.
				this.drycolorOut.Value = detailPrototypeValue.dryColor;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

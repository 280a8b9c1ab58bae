/*
 * Reads the renderMode of a DetailPrototype taken from an input variable and places the
 * DetailRenderMode value in an output variable. In fires the parameterless trigger after the copy,
 * or Error after storing a fixed message when the input holds no DetailPrototype; both triggers
 * are registered in OnInitializeDefaultData.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "renderMode", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Return renderMode (DetailRenderMode) property of DetailPrototype" )]
  public class DetailPrototyperenderModeGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
    public Obvobex.Elrivik.Runtime.Variable rendermodeOut;
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
    }

    /// <summary>
    /// get the renderMode
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// An empty input and a value of another type both become null here and go to Error.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				// DetailRenderMode is an enum, so the output holds a value copy that later edits
				// to the prototype do not change.
				this.rendermodeOut.Value = detailPrototypeValue.renderMode;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				// rendermodeOut is left as it was, so it can still carry a mode from an earlier
				// run.
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

/*
 * Reads the bendFactor number of a DetailPrototype supplied on an input variable and writes it to
 * an output variable for blocks further along. OnInitializeDefaultData registers the two outgoing
 * triggers, and the In entry trigger then takes exactly one of them: the parameterless trigger
 * after the copy, or Error after a fixed message is stored.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obvobex.Elrivik.Runtime.VisualLogicBlock( "bendFactor", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get" )]
  [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription( "Return bendFactor (Single) property of DetailPrototype" )]
  public class DetailPrototypebendFactorGet : Obvobex.Elrivik.Runtime.LogicBlock
  {
    /// <summary>
    /// DetailPrototype object
    /// </summary>
    public Obvobex.Elrivik.Runtime.Variable DetailPrototypeIn;
    public Obvobex.Elrivik.Runtime.Variable bendfactorOut;
		[Obvobex.Elrivik.Runtime.Parameter( Obvobex.Elrivik.Runtime.VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
    }

    /// <summary>
    /// get the bendFactor
    /// </summary>
    [Obvobex.Elrivik.Runtime.EntryTrigger]
    public void In()
    {
			// The as cast gives null both when the input is empty and when it holds any object
			// that is not a DetailPrototype, so both cases take the Error branch instead of
			// throwing.
			UnityEngine.DetailPrototype detailPrototypeValue = this.DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
			if( detailPrototypeValue != null ) {
				this.bendfactorOut.Value = detailPrototypeValue.bendFactor;
				this.ActivateTrigger();
			} else {
				this.errorMessage.Value = "DetailPrototype is NULL";
				// bendfactorOut is not written on this path, so it keeps whatever an earlier run
				// left in it.
				this.ActivateTrigger( "Error" );
			}
    }
  }
}

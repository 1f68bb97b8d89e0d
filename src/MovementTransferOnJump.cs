using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public enum MovementTransferOnJump
{
	None, // The jump is not affected by velocity of floor at all.
	InitTransfer, // Jump gets booster velocity of floor, but then carries on normally
	PermaTransfer, // Jump gets init boost of floor, and then retains planar velocity of floor after Jump.
	PermaLocked, // Jump retains planar velocity of floor even during the jump and following it.
}

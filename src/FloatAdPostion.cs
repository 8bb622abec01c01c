/*
 * Reparents the floating ad icon under one of four corner anchors, with any unmatched value
 * meaning top right, then zeroes its local position so it sits on that anchor.
 */
using UnityEngine;
using DG.Tweening;
using HutongGames.PlayMaker;

public class FloatAdPostion : MonoBehaviour {
	public Transform topLeft;
	public Transform  topRight;
	public Transform  bottomLeft;
	public Transform  bottomRight;
	public Transform floatIcon;

	public void SetFloadAdPos(FloatAdPos pos){
		if (pos == FloatAdPos.BOTTOM_LEFT) {
			floatIcon.parent = bottomLeft;
		} else if (pos == FloatAdPos.BOTTOM_RIGHT) {
			floatIcon.parent = bottomRight;
		} else if (pos == FloatAdPos.TOP_LEFT) {
			floatIcon.parent = topLeft;
		} else {
			floatIcon.parent = topRight;
		}
		floatIcon.localPosition = Vector3.zero;
	}

}

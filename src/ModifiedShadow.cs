/*
 * Base class for UI shadow effects built on Unity's Shadow. The mesh becomes a vertex list, passes
 * through ModifyVertices for subclasses to change, and is written back. ApplyShadow copies a range
 * of vertices: the originals are appended at the end and the slots they came from become offset,
 * recoloured shadow vertices.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ModifiedShadow : Shadow
{

	protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
	{
		UIVertex vt;
		var neededCapacity = verts.Count + end - start;

		if (verts.Capacity < neededCapacity)
			verts.Capacity = neededCapacity;

		for (int i = start; i < end; ++i)
		{
			vt = verts[i];
			// The shadow stays in slot i and the untouched copy goes at the end, so shadow
			// vertices come before the originals in the list.
			verts.Add(vt);

			Vector3 v = vt.position;
			v.x += x;
			v.y += y;
			vt.position = v;
			var newColor = color;
			if (useGraphicAlpha)
				newColor.a = (byte)((newColor.a * verts[i].color.a) / 255);
			vt.color = newColor;
			verts[i] = vt;
		}
	}

	public override void ModifyMesh(Mesh mesh)
	{
		if (!IsActive())
			return;

		using (var vh = new VertexHelper(mesh))
		{
			ModifyMesh(vh);
			vh.FillMesh(mesh);
		}
	}

	public override void ModifyMesh(VertexHelper vh)
	{
		if (!IsActive())
			return;

		var verts = new List<UIVertex>();
		vh.GetUIVertexStream(verts);

		ModifyVertices(verts);

		vh.AddUIVertexTriangleStream(verts);
	}

	public virtual void ModifyVertices(List<UIVertex> verts){}
}

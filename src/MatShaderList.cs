/*
 * Keeps materials and shaders in parallel lists, so entry i of mats pairs with entry i of shaders;
 * Add appends to both and raises count, and RemoveAt drops index i from both.
 */
using System.Collections.Generic;
using UnityEngine;


public class MatShaderList
{
    public List<Material> mats = new List<Material>();

    public List<Shader> shaders = new List<Shader>();

    public int count = 0;

    public MatShaderList()
    {

    }

    public void Add(Material mat, Shader sha)
    {
        count++;
        mats.Add(mat);
        shaders.Add(sha);
    }

    public void RemoveAt(int index)
    {
        count--;
        if (index < this.mats.Count
            && index < this.shaders.Count)
        {
            this.mats.RemoveAt(index);
            this.shaders.RemoveAt(index);
        }
    }
}

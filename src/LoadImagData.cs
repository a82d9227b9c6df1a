/*
 * A public-field record for one image entry, with MD5 defaulting to empty and Bo to true.
 */
using UnityEngine;

public class LoadImagData
{
    #region Public
    public string Name;
    public string Url;
    public string MD5 = string.Empty;
    public bool Bo = true;
    public int index;
    #endregion
}

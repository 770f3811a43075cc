/*
 * Stores one column mapping: source and target names, a transform name, and an integer index and
 * width. The strings start null and the numbers start at zero until set.
 */
using System;

public sealed class FieldMapping2
{
    private string source;

    private string target;

    private string transform;

    private int index;

    private int width;

    public string Source { get => source; set => source = value; }

    public string Target { get => target; set => target = value; }

    public string Transform { get => transform; set => transform = value; }

    public int Index { get => index; set => index = value; }

    public int Width { get => width; set => width = value; }
}

/*
 * Pairs an Id with a display Name, and provides filter objects that hold a target id and expose
 * predicates matching options whose Id equals it.
 */
using System.Windows.Forms;
#pragma warning disable CS1591

namespace RalvaZa.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
    struct ComboOption
{
public int Id;
public string Name;
/// <summary>
/// Returning Name lets controls that show items through ToString display the name.
/// </summary>
public override string ToString()
{
return Name;
}
}

    private sealed class IdMatchFilter
{
public int TargetId;

internal bool MatchesId(ProductAddForm.ComboOption x)
{
return x.Id == TargetId;
}
}

    /// <summary>
    /// All three predicates compare the option's Id with ProductId, so they always agree.
    /// </summary>
    private sealed class ProductMatchFilter
{
public int ProductId;

internal bool MatchesProductId(ProductAddForm.ComboOption n)
{
return n.Id == ProductId;
}

internal bool MatchesProductKey(ProductAddForm.ComboOption n)
{
return n.Id == ProductId;
}

internal bool MatchesProductIndex(ProductAddForm.ComboOption n)
{
return n.Id == ProductId;
}
}
}
}

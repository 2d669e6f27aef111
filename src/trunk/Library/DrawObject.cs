/*
 * Abstract base for drawable items: subclasses implement Clone and may override Draw and Free, and
 * the finalizer calls Free when the object is collected.
 */
using System.Drawing ;
using System.Drawing.Drawing2D ;

namespace Library
{
public abstract class DrawObject
{
    public abstract DrawObject Clone();
    public DrawObject()
    {
    }

    ~DrawObject()
    {
        Free();
    }

    public virtual void Free()
    {
    }

    public virtual void Draw( float the_scale, Graphics the_graphics )
    {
    }
}
}

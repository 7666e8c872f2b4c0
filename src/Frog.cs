/// <summary>
/// Holds one piece's ID, direction, board position and jump flag for the frog-crossing search.
/// </summary>
class Frog
{
    public int frogID;
    public Direction direction;
    public int position;
    public bool canJump;

    public Frog(int frogID, Direction direction, int positon, bool canJump)
    {
        this.frogID = frogID;
        this.direction = direction;
        this.position = positon;
        this.canJump = canJump;
    }

    /// <summary>
    /// Copies all four value-type fields, so changing the copy leaves the source untouched.
    /// </summary>
    public Frog(Frog frog)
    {
        this.frogID = frog.frogID;
        this.direction = frog.direction;
        this.position = frog.position;
        this.canJump = frog.canJump;
    }
}

enum Direction
{
    中立 = 0, 向左, 向右
}

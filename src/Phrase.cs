/// <summary>
/// Holds one node of a dialogue tree: an id, the spoken text, and seven Reply slots that are filled
/// from an array or, in the parameterless constructor, all set to one shared placeholder Reply.
/// </summary>
public class Phrase
{
    public string id;
    public string text;
    public Reply Reply1;
    public Reply Reply2;
    public Reply Reply3;
    public Reply Reply4;
    public Reply Reply5;
    public Reply Reply6;
    public Reply Reply7;

    public Phrase()
    {
        id = "0";
        text = "A";
        Reply emptyReply = new Reply("A", "0");
        Reply1 = emptyReply;
        Reply2 = emptyReply;
        Reply3 = emptyReply;
        Reply4 = emptyReply;
        Reply5 = emptyReply;
        Reply6 = emptyReply;
        Reply7 = emptyReply;
        
    }

    /// <summary>
    /// Reads indices 1 to 7 of thisReply, so the array needs at least eight elements; index 0 is
    /// ignored.
    /// </summary>
    public Phrase(string id, string text, Reply[] thisReply)
    {
        this.id = id;
        this.text = text;
        this.Reply1 = thisReply[1];
        this.Reply2 = thisReply[2];
        this.Reply3 = thisReply[3];
        this.Reply4 = thisReply[4];
        this.Reply5 = thisReply[5];
        this.Reply6 = thisReply[6];
        this.Reply7 = thisReply[7];
    }
}

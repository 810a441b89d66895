/*
 * Int-keyed table of CharacterPickTicket entries; DataLoader creates it through its parameterless
 * constructor.
 */
namespace GameCommon.Data
{
    public class CharacterPickTicketTable : TemplateTable.TemplateTable<int, CharacterPickTicket>
    {

        public CharacterPickTicketTable() { }

    }
}

namespace Core.Message
{
    // 모든 메시지의 기반 클래스. 필드는 각 메시지가 직접 가진다.
    public abstract class MessageBase
    {
    }
}

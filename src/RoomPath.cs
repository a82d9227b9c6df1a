/*
 * Holds one list of integer ids that describe a room path.
 */
using System.Collections.Generic;

public class RoomPath
{
	public List<int> m_lstPathIndexs = new List<int>();	//房间路径对应的PathMark Id

}

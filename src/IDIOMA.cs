/// <summary>
/// Interface languages, as the values kept in S_idioma.linguagem.
/// </summary>
public enum IDIOMA {
	PORTUGUES = 1,
	INGLES = 2,
	ESPANHOL = 3
}

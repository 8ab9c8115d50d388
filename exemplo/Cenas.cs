using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene table, under the names the game loads; the order of registration gives
/// Application.loadedLevel. Each scene is built from the game's own components, with blank
/// placeholders for textures, skins and clips. No level geometry is made.
/// </summary>
public static class Cenas
{
	/// <summary>Every level scene the game loads; all of them are the play scene.</summary>
	public static readonly string[] Fases = {
		"Fase1", "Fase2", "Fase3", "Fase4", "Fase5", "Fase6 (2)", "Fase7", "Fase8", "Fase9", "Fase10",
		"Fase11", "Fase12", "Fase13", "Fase14", "Fase15", "Fase16", "Fase18", "Fase19", "Fase20", "Fase21" };

	public static void Registrar()
	{
		Host.Register("LinguagemInicial", LinguagemInicial);
		Host.Register("Intro", Intro);
		Host.Register("MenuPrincipal", MenuPrincipal);
		Host.Register("FasesA", FasesA);
		Host.Register("FasesB", FasesB);
		Host.Register("FasesC", FasesC);
		Host.Register("Configuracoes", Configuracoes);
		Host.Register("Sobre", Sobre);
		Host.Register("IntroAnimacao", IntroAnimacao);
		foreach (string fase in Fases)
			Host.Register(fase, Fase);
		Host.Register("FinalAnimacao", FinalAnimacao);
	}

	/// <summary>Adds the component and gives its empty texture, skin and clip fields blank placeholders.</summary>
	public static T Com<T>(GameObject objeto) where T : Component, new()
	{
		T c = objeto.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			string nome = typeof(T).Name + "." + f.Name;
			if (f.GetValue(c) != null)
				continue;
			if (f.FieldType == typeof(GUISkin))
				f.SetValue(c, new GUISkin(nome));
			else if (f.FieldType == typeof(AudioClip))
				f.SetValue(c, new AudioClip(nome));
			else if (f.FieldType.IsAssignableFrom(typeof(Texture2D)))
				f.SetValue(c, new Texture2D(nome));
		}
		return c;
	}

	static T Objeto<T>() where T : Component, new()
	{
		return Com<T>(new GameObject(typeof(T).Name));
	}

	/// <summary>An object holding one engine part, such as its GUITexture or AudioSource.</summary>
	static GameObject Parte<P>(string nome) where P : Component, new()
	{
		GameObject o = new GameObject(nome);
		o.AddComponent<P>();
		return o;
	}

	static void Hud<T>() where T : Component, new()
	{
		GameObject o = Parte<AudioSource>(typeof(T).Name);
		o.AddComponent<GUITexture>();
		Com<T>(o);
	}

	/// <summary>The objects that load and save progress and settings; first, so their Start runs first.</summary>
	static void Salvadores()
	{
		GameObject s = new GameObject("savers");
		Com<S_idioma>(s);
		Com<S_audio>(s);
		Com<S_musica>(s);
		Com<S_FaseAtual>(s);
		Com<S_Continuar>(s);
		Com<S_QAcai>(s).somacai = Host.Prefab("somacai");
		Com<S_SuperEnergia>(s);
		Com<Salve>(s);
		Com<Si_Fase2>(s);
		Com<Si_Fase3>(s);
		Com<Si_Fase4>(s);
		Com<Si_Fase5>(s);
		Com<Si_Fase6>(s);
		Com<Si_Fase7>(s);
		Com<Si_Fase8>(s);
		Com<Si_Fase9>(s);
		Com<Si_Fase10>(s);
		Com<Si_Fase11>(s);
		Com<Si_Fase12>(s);
		Com<Si_Fase13>(s);
		Com<Si_Fase14>(s);
		Com<Si_Fase15>(s);
		Com<Si_Fase16>(s);
		Com<Si_Fase17>(s);
		Com<Si_Fase18>(s);
		Com<Si_Fase19>(s);
	}

	static void LinguagemInicial()
	{
		Salvadores();
		Com<LinguagemInicial>(Parte<GUITexture>("LinguagemInicial"));
		Objeto<Bt_LimPort>();
		Objeto<Bt_LimIngl>();
		Objeto<Bt_LimEspan>();
		Objeto<mudarpIntro>();
	}

	static void Intro()
	{
		GameObject musica = Parte<AudioSource>("Musica");
		Com<Musica>(musica);
		Com<musicaJogo>(musica);
		Objeto<TimerparaMenu>();
	}

	static void MenuPrincipal()
	{
		Salvadores();
		Objeto<Carregando>();
		Objeto<Bt_Comecar>();
		Objeto<Bt_Configu>();
		Objeto<Bt_sobre>();
		Objeto<Bt_Sair>();
	}

	static void VoltarMenu()
	{
		Com<Bt_voltarMenu>(Parte<GUITexture>("Bt_voltarMenu"));
	}

	static void FasesA()
	{
		Salvadores();
		Objeto<Carregando>();
		Objeto<Fase1>();
		Objeto<Fase2>();
		Objeto<Fase3>();
		Objeto<Fase4>();
		Objeto<Fase5>();
		Objeto<Fase6>();
		Objeto<Fase7>();
		Objeto<Fase8>();
		Objeto<Fase9>();
		Objeto<ProximaFases>();
		VoltarMenu();
	}

	static void FasesB()
	{
		Salvadores();
		Objeto<Carregando>();
		Objeto<Fase10>();
		Objeto<Fase11>();
		Objeto<Fase12>();
		Objeto<Fase13>();
		Objeto<Fase14>();
		Objeto<Fase15>();
		Objeto<Fase16>();
		Objeto<Fase17>();
		Objeto<Fase18>();
		Objeto<FaseAnterior>();
		Objeto<ProximaFase2>();
		VoltarMenu();
	}

	static void FasesC()
	{
		Salvadores();
		Objeto<Carregando>();
		Objeto<Fase19>();
		Objeto<Fase20>();
		Objeto<FaseAnterior2>();
		VoltarMenu();
	}

	static void Configuracoes()
	{
		Salvadores();
		Com<Bt_audio_Conf>(Parte<AudioSource>("Bt_audio_Conf"));
		Com<Bt_musica>(Parte<AudioSource>("Bt_musica"));
		Com<Bt_Lin_Configuracoes>(Parte<AudioSource>("Bt_Lin_Configuracoes"));
		VoltarMenu();
	}

	static void Sobre()
	{
		Com<Sobre>(Parte<GUITexture>("Sobre"));
		VoltarMenu();
	}

	static void IntroAnimacao()
	{
		GameObject intro = Parte<AudioSource>("Intro");
		intro.AddComponent<Renderer>();
		Com<Intro>(intro);
		Com<texto>(Parte<GUITexture>("texto"));
		Objeto<bt_pularAnima>();
	}

	/// <summary>The play scene, the same under every level name.</summary>
	static void Fase()
	{
		Salvadores();
		Objeto<global::Configuracoes>();
		Objeto<Reiniciador>();

		GameObject hud = Host.Prefab("hud");
		Com<Bt_Pausar>(hud);
		EstadoJogo estado = Objeto<EstadoJogo>();
		estado.TelaPausa = Host.Prefab("TelaPausa");
		estado.TelaPausa.AddComponent<AudioSource>();
		Com<Bt_Continuar>(estado.TelaPausa);
		Com<Bt_Reiniciar>(estado.TelaPausa).hud = hud;
		Com<Bt_VoltarMenu>(estado.TelaPausa);
		Com<Bt_Audio>(estado.TelaPausa);
		Com<bt_musica>(estado.TelaPausa);

		GameObject menuAnuncio = Host.Prefab("menuAnuncio");
		Com<bt_assistirvideo>(menuAnuncio);
		Com<bt_comecardoinicio>(menuAnuncio);
		Com<AdmAnuncios>(menuAnuncio);
		Com<PremiarJogador>(menuAnuncio).hud = hud;
		estado.TelaAgua = Host.Prefab("TelaAgua");
		estado.TelaAgua.AddComponent<GUITexture>();
		estado.TelaAgua.AddComponent<GUIText>();
		Com<FundoTa>(estado.TelaAgua);
		Com<TextoAgua>(estado.TelaAgua);
		Com<Bt_Reiniciar>(estado.TelaAgua).hud = hud;
		Com<recomendarAnuncio>(estado.TelaAgua).menuAnuncio = menuAnuncio;

		estado.TelaFimDeJogo = Host.Prefab("TelaFimDeJogo");
		Com<SalvarFase>(estado.TelaFimDeJogo);
		Com<Bt_Reiniciar>(estado.TelaFimDeJogo).hud = hud;
		Com<Bt_VoltarMenu>(estado.TelaFimDeJogo);
		Com<Bt_IrProximaF>(estado.TelaFimDeJogo);

		estado.TelaFimDeJogoEspinho = Host.Prefab("TelaFimDeJogoEspinho");
		estado.TelaFimDeJogoEspinho.AddComponent<GUIText>();
		Com<Texto>(estado.TelaFimDeJogoEspinho);
		Com<FimDeJogoTi>(estado.TelaFimDeJogoEspinho);
		Com<Bt_Reiniciar>(estado.TelaFimDeJogoEspinho).hud = hud;

		R_Ultimo_Ponto ultimoPonto = Objeto<R_Ultimo_Ponto>();
		Objeto<Carregando>();
		Objeto<CarregadorPular>();
		Objeto<bt_Centro>();

		GameObject tatu = new GameObject("Tatu") { tag = "Tatu" };
		ultimoPonto.tatu = tatu;
		Com<Colisoes>(tatu);
		Com<Tatu>(tatu).objTatu = tatu;
		teste lancamento = Com<teste>(tatu);
		Com<DetectorClique>(tatu);
		tatu.AddComponent<Rigidbody>();
		tatu.AddComponent<Collider>();
		tatu.AddComponent<AudioSource>();
		GameObject inicio = new GameObject("Inicio") { tag = "Inicio" };
		inicio.transform.position = new Vector3(0, -1.2f, 0);
		inicio.AddComponent<Collider>().isTrigger = true;
		GameObject alvo = new GameObject("Alvo");
		lancamento.target = alvo.transform;
		Cursor3D cursor = Objeto<Cursor3D>();
		cursor.Alvo = alvo;
		cursor.Tatu = tatu;
		GameObject seta = new GameObject("Seta2");
		seta.AddComponent<LineRenderer>();
		Seta2 mira = Com<Seta2>(seta);
		mira.posicaoTatu = tatu.transform;
		mira.ponteiro = cursor.transform;
		GameObject camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		ControleCamera controle = Com<ControleCamera>(camera);
		controle.Cursor = cursor.transform;
		controle.Tatu = tatu.transform;

		Com<TextoAcais>(Parte<Text>("TextoAcais"));
		Com<Tx_Continues>(Parte<Text>("Tx_Continues"));
		Hud<Hud_acai>();
		Hud<Hud_BarraEnergia>();
		Hud<HUD_setaportaab>();
		UnityEngine.Object.Instantiate(hud);
	}

	static void FinalAnimacao()
	{
		GameObject fim = Parte<AudioSource>("Fim");
		fim.AddComponent<Renderer>();
		Com<Fim>(fim);
		GameObject creditos = new GameObject("creditos");
		creditos.AddComponent<Renderer>();
		Com<creditos>(creditos);
		GameObject luz = new GameObject("luz");
		luz.AddComponent<Light>();
		Com<luz>(luz);
		Objeto<Irmenu>();
	}
}
